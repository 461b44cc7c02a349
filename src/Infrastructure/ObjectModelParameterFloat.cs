namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A float setting bound to a named object-model entry.
    /// </summary>
    public abstract class ObjectModelParameterFloat : ObjectModelParameter<double>
    {
        #region Construction

        protected ObjectModelParameterFloat(ISessionInformation sessionInfo, string objectName) :
            base(sessionInfo, objectName)
        {
        }

        #endregion
    }
}
