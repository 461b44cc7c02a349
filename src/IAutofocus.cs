namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// The autofocus function and its settings.
    /// </summary>
    public interface IAutofocus : IBeamAction
    {
        /// <summary>
        /// The range multiple the autofocus sweeps over.
        /// </summary>
        IAutoFocusAutoCalcRangeMultiple AutoCalcRangeMultiple { get; }

        /// <summary>
        /// The dwell time of the autofocus scans.
        /// </summary>
        IAutoFocusDwellTime DwellTime { get; }

        /// <summary>
        /// The number of focus points.
        /// </summary>
        IAutoFocusFocusPoints FocusPoints { get; }

        /// <summary>
        /// Whether the current dwell time is reused.
        /// </summary>
        IAutoFocusReuseCurrentDwell ReuseCurrentDwell { get; }
    }
}
