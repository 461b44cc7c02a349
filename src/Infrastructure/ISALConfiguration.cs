namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// The configuration handed to each function group.
    /// </summary>
    public interface ISALConfiguration
    {
    }
}
