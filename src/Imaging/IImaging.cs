namespace Rendario.Applications.SAL.Imaging
{
    /// <summary>
    /// The imaging function group; handed to <c>AutoFunctionsFunctionGroup</c>, which uses none of it.
    /// </summary>
    public interface IImaging
    {
    }
}
