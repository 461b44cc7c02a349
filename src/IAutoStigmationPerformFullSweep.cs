using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Whether the auto-stigmation performs a full sweep.
    /// </summary>
    public interface IAutoStigmationPerformFullSweep : IActualValue<bool>
    {
    }
}
