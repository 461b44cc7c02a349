namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Base of the actions bound to a named object-model entry.
    /// </summary>
    public abstract class ObjectModelAction
    {
        #region Construction

        protected ObjectModelAction(ISessionInformation sessionInfo, string objectName)
        {
            this.sessionInfo = sessionInfo;
            this.objectName = objectName;
        }

        #endregion

        private ISessionInformation sessionInfo;

        private string objectName;
    }
}
