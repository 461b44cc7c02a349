namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A session on the instrument, over the object model it talks to.
    /// </summary>
    public class SessionInformation : ISessionInformation
    {
        #region Construction

        public SessionInformation(IObjectModel objectModel)
        {
            this.ObjectModel = objectModel;
        }

        #endregion

        public IObjectModel ObjectModel { get; }
    }
}
