/*
 * Binds the stigmation StigPointsFine entry to an integer object-model parameter, passing session
 * and object name unchanged to the base constructor.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoStigmationStigmationPointsFine : ObjectModelParameterInteger, IAutoStigmationStigmationPointsFine
    {
        #region Construction

        public AutoStigmationStigmationPointsFine(ISessionInformation sessionInfo, string objectName) : 
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
