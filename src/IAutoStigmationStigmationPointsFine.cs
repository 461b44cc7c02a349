using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Number of stigmation points of the fine sweep.
    /// </summary>
    public interface IAutoStigmationStigmationPointsFine : IActualValue<int>
    {
    }
}
