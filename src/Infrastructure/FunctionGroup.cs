namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Base of the function groups: keeps the configuration and session they are created with.
    /// </summary>
    public abstract class FunctionGroup
    {
        #region Construction

        protected FunctionGroup(SALConfiguration configuration, SessionInformation sessionInfo)
        {
            this.configuration = configuration;
            this.sessionInfo = sessionInfo;
        }

        #endregion

        private SALConfiguration configuration;

        private SessionInformation sessionInfo;
    }
}
