/*
 * Binds the use-current-stig-as-centre flag to a boolean object-model parameter, passing session
 * and object name unchanged to the base constructor.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoStigmationUseCurrentStigAsCenter : ObjectModelParameterBoolean, IAutoStigmationUseCurrentStigAsCenter
    {
        #region Construction

        public AutoStigmationUseCurrentStigAsCenter(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
