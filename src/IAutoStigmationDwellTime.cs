using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Auto-stigmation dwell time.
    /// </summary>
    public interface IAutoStigmationDwellTime : IActualValue<Time>
    {
    }
}
