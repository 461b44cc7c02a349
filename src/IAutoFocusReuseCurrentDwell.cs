using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Whether the autofocus reuses the current dwell time.
    /// </summary>
    public interface IAutoFocusReuseCurrentDwell : IActualValue<bool>
    {
    }
}
