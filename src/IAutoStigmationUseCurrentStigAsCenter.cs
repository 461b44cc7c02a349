using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Whether the auto-stigmation sweeps around the current stigmator setting.
    /// </summary>
    public interface IAutoStigmationUseCurrentStigAsCenter : IActualValue<bool>
    {
    }
}
