namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// The auto-stigmation function and its settings.
    /// </summary>
    public interface IAutoStigmation : IBeamAction
    {
        /// <summary>
        /// Whether a full sweep is performed.
        /// </summary>
        IAutoStigmationPerformFullSweep PerformFullSweep { get; }

        /// <summary>
        /// Whether the sweep is centred on the current stigmator setting.
        /// </summary>
        IAutoStigmationUseCurrentStigAsCenter UseCurrentStigAsCenter { get; }

        /// <summary>
        /// The dwell time of the auto-stigmation scans.
        /// </summary>
        IAutoStigmationDwellTime DwellTime { get; }

        /// <summary>
        /// The range multiple of the sweep.
        /// </summary>
        IAutoStigmationAutoCalcRangeMultiple AutoCalcRangeMultiple { get; }

        /// <summary>
        /// The number of stigmation points of the sweep.
        /// </summary>
        IAutoStigmationFocusPoints FocusPoints { get; }

        /// <summary>
        /// The range multiple of the fine sweep.
        /// </summary>
        IAutoStigmationFineRangeMultiplier FineRangeMultiplier { get; }

        /// <summary>
        /// The number of stigmation points of the fine sweep.
        /// </summary>
        IAutoStigmationStigmationPointsFine StigmationPointsFine { get; }

        /// <summary>
        /// Whether the current dwell time is reused.
        /// </summary>
        IAutoStigmationReuseCurrentDwell ReuseCurrentDwell { get; }
    }
}
