using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Auto-stigmation range multiple, a float setting on the instrument.
    /// </summary>
    public interface IAutoStigmationAutoCalcRangeMultiple : IActualValue<double>
    {
    }
}
