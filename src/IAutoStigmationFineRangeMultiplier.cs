using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Auto-stigmation range multiple of the fine sweep.
    /// </summary>
    public interface IAutoStigmationFineRangeMultiplier : IActualValue<double>
    {
    }
}
