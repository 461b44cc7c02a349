/*
 * Binds the stigmation reuse-current-dwell flag to a boolean object-model parameter, passing
 * session and object name unchanged to the base.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoStigmationReuseCurrentDwell : ObjectModelParameterBoolean, IAutoStigmationReuseCurrentDwell
    {
        #region Construction

        public AutoStigmationReuseCurrentDwell(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
