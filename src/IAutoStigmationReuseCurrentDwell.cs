using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Whether the auto-stigmation reuses the current dwell time.
    /// </summary>
    public interface IAutoStigmationReuseCurrentDwell : IActualValue<bool>
    {
    }
}
