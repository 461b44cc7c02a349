namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// An integer setting bound to a named object-model entry.
    /// </summary>
    public abstract class ObjectModelParameterInteger : ObjectModelParameter<int>
    {
        #region Construction

        protected ObjectModelParameterInteger(ISessionInformation sessionInfo, string objectName) :
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
