namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A session on the instrument.
    /// </summary>
    public interface ISessionInformation
    {
        /// <summary>
        /// The object model the session talks to.
        /// </summary>
        IObjectModel ObjectModel { get; }
    }
}
