/*
 * Binds the stigmation full-sweep flag to a boolean object-model parameter, passing session and
 * object name unchanged to the base constructor.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoStigmationPerformFullSweep : ObjectModelParameterBoolean, IAutoStigmationPerformFullSweep
    {
        #region Construction

        public AutoStigmationPerformFullSweep(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
