/*
 * Binds the stigmation StigPoints entry to an integer object-model parameter, passing session and
 * object name unchanged to the base constructor.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoStigmationFocusPoints : ObjectModelParameterInteger, IAutoStigmationFocusPoints
    {
        #region Construction

        public AutoStigmationFocusPoints(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
