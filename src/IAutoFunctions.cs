namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// The auto functions a caller gets from <see cref="AutoFunctionsFunctionGroup"/>.
    /// </summary>
    public interface IAutoFunctions
    {
        /// <summary>
        /// The auto contrast/brightness function.
        /// </summary>
        IAutoContrastBrightness AutoContrastBrightness { get; }

        /// <summary>
        /// The auto-stigmation function.
        /// </summary>
        IAutoStigmation AutoStigmation { get; }

        /// <summary>
        /// The autofocus function.
        /// </summary>
        IAutofocus Autofocus { get; }
    }
}
