/*
 * Binds the stigmation fine range multiple to a float object-model parameter, passing session and
 * object name unchanged to the base.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoStigmationFineRangeMultiplier : ObjectModelParameterFloat, IAutoStigmationFineRangeMultiplier
    {
        #region Construction

        public AutoStigmationFineRangeMultiplier(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
