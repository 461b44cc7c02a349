/*
 * Binds the autofocus range multiple to a float object-model parameter, passing the session and
 * full dotted object name straight to the base constructor.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoFocusAutoCalcRangeMultiple : ObjectModelParameterFloat, IAutoFocusAutoCalcRangeMultiple
    {
        #region Construction

        public AutoFocusAutoCalcRangeMultiple(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
