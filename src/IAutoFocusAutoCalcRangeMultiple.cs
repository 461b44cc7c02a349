using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Autofocus range multiple, a float setting on the instrument.
    /// </summary>
    public interface IAutoFocusAutoCalcRangeMultiple : IActualValue<double>
    {
    }
}
