using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Autofocus dwell time.
    /// </summary>
    public interface IAutoFocusDwellTime : IActualValue<Time>
    {
    }
}
