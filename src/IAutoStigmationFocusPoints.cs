using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Number of stigmation points the auto-stigmation sweeps.
    /// </summary>
    public interface IAutoStigmationFocusPoints : IActualValue<int>
    {
    }
}
