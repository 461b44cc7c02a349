namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A boolean setting bound to a named object-model entry.
    /// </summary>
    public abstract class ObjectModelParameterBoolean : ObjectModelParameter<bool>
    {
        #region Construction

        protected ObjectModelParameterBoolean(ISessionInformation sessionInfo, string objectName) :
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
