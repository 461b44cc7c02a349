/*
 * Binds the autofocus reuse-current-dwell setting to a boolean object-model parameter, passing
 * session and object name unchanged to the base.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoFocusReuseCurrentDwell : ObjectModelParameterBoolean, IAutoFocusReuseCurrentDwell
    {
        #region Construction

        public AutoFocusReuseCurrentDwell(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
