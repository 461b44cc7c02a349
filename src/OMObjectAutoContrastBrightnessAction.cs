/*
 * Wraps an object-model action under the given object name, passing session and name unchanged to
 * ObjectModelAction.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    internal class OMObjectAutoContrastBrightnessAction : ObjectModelAction
    {
        public OMObjectAutoContrastBrightnessAction(ISessionInformation sessionInfo, string objectName) :
            base(sessionInfo, objectName)
        {
        }
    }
}
