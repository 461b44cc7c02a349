namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// The configuration handed to each function group; no group here reads it.
    /// </summary>
    public class SALConfiguration : ISALConfiguration
    {
    }
}
