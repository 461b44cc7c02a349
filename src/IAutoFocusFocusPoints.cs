using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Number of focus points the autofocus sweeps.
    /// </summary>
    public interface IAutoFocusFocusPoints : IActualValue<int>
    {
    }
}
