/*
 * Binds the stigmation range multiple to a float object-model parameter, passing session and
 * dotted object name unchanged to the base.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoStigmationAutoCalcRangeMultiple : ObjectModelParameterFloat, IAutoStigmationAutoCalcRangeMultiple
    {
        #region Construction

        public AutoStigmationAutoCalcRangeMultiple(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
