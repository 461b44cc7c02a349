/*
 * Binds the autofocus FocusPoints setting to an integer object-model parameter, passing session
 * and object name unchanged to the base constructor.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class AutoFocusFocusPoints : ObjectModelParameterInteger, IAutoFocusFocusPoints
    {
        #region Construction

        public AutoFocusFocusPoints(ISessionInformation sessionInfo, string objectName) :
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
