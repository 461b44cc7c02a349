/*
 * Groups the auto-stigmation settings as typed object-model parameters under one base path. The
 * constructor stores the session and base name, then builds one wrapper per setting, each named by
 * joining the base name and a constant suffix with a dot. The types are booleans for full sweep,
 * centring on the current stig and reusing the dwell; floats for the coarse and fine range
 * multiples; a Time float for the dwell; and integers for the coarse and fine point settings.
 * Read-only properties return these wrappers through their interfaces. GetImages always returns a
 * new empty list, and Start and Stop have empty bodies.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.AutoFunctions
{

    /// <summary>
    /// Implementation of the <see cref="IAutoStigmation"/> <see cref="IBeamAction"/>.
    /// </summary> 
    internal class AutoStigmation :
                Rendario.Applications.SAL.AutoFunctions.IAutoStigmation
    {
        #region Com Object Model

        /// <summary>
        /// Each suffix is appended after this instance's base name, so editing a constant changes
        /// the object name handed to the matching wrapper and nothing else in this class.
        /// </summary>
        private const string autoStigPerformFullSweepObjectModelName = "AutoStigmatorE.PerformFullSweep";

        private const string autoStigUseCurrentStigAsCenterObjectModelName = "AutoStigmatorE.UseCurrentStigAsCenter";

        private const string autoStigdwellTimeObjectModelName = "AutoStigmatorE.DwellTime";

        private const string autoStigCalcRangeMultipleObjectModelName = "AutoStigmatorE.AutoCalcRangeMultiple";

        /// <summary>
        /// The field is named for focus points, but the suffix is StigPoints. The wrapper built
        /// from it is AutoStigmationFocusPoints, exposed as FocusPoints.
        /// </summary>
        private const string autoStigfocusPointsObjectModelName = "AutoStigmatorE.StigPoints";
        /// <summary>
        /// The fine suffixes pair with the coarse ones: AutoCalcRangeMultipleFine feeds
        /// FineRangeMultiplier, and StigPointsFine feeds StigmationPointsFine.
        /// </summary>
        private const string autoStigAutoCalcRangeMultipleFineObjectModelName = "AutoStigmatorE.AutoCalcRangeMultipleFine";

        private const string autoStigStigPointsFineObjectModelName = "AutoStigmatorE.StigPointsFine";

        private const string autoStigReuseCurrentDwellObjectModelName = "AutoStigmatorE.ReuseCurrentDwell";

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoStigmation"/> class.
        /// </summary> 
        public AutoStigmation(ISessionInformation sessionInfo, string objectModelObjectName)
        {
            this.sessionInfo = sessionInfo;
            // This field must be set before the name building below, because every suffix is
            // formatted against the field rather than the constructor parameter.
            this.autoStigmationObjectName = objectModelObjectName;

            // With the base the function group passes, this gives
            // "Instrument.AutoFunctions.AutoStigmators.AutoStigmatorE.PerformFullSweep", which
            // goes to a boolean wrapper.
            string autoStigPerformFullSweepObjectName = string.Format("{0}.{1}", autoStigmationObjectName, autoStigPerformFullSweepObjectModelName);
            this.autoStigPerformFullSweepObjectModelObject = new AutoStigmationPerformFullSweep(sessionInfo, autoStigPerformFullSweepObjectName);

            string autoStigUseCurrentStigAsCenterObjectName = string.Format("{0}.{1}", autoStigmationObjectName, autoStigUseCurrentStigAsCenterObjectModelName);
            this.autoStigUseCurrentStigAsCenterObjectModelObject = new AutoStigmationUseCurrentStigAsCenter(sessionInfo, autoStigUseCurrentStigAsCenterObjectName);

            string autoStigdwellTimeObjectName = string.Format("{0}.{1}", autoStigmationObjectName, autoStigdwellTimeObjectModelName);
            // The dwell time uses the Time-typed float wrapper, whose ActualValueChanged event is
            // also reachable through IActualValue<Time>.
            this.autoStigdwellTimeObjectModelObject = new AutoStigmationDwellTime(sessionInfo, autoStigdwellTimeObjectName);

            string autoStigCalcRangeMultipleObjectName = string.Format("{0}.{1}", autoStigmationObjectName, autoStigCalcRangeMultipleObjectModelName);
            this.autoStigCalcRangeMultipleObjectModelObject = new AutoStigmationAutoCalcRangeMultiple(sessionInfo, autoStigCalcRangeMultipleObjectName);

            string autoStigfocusPointsObjectName = string.Format("{0}.{1}", autoStigmationObjectName, autoStigfocusPointsObjectModelName);
            // The StigPoints entry gets an integer wrapper; its fine counterpart below is also an
            // integer.
            this.autoStigfocusPointsObjectModelObject = new AutoStigmationFocusPoints(sessionInfo, autoStigfocusPointsObjectName);

            string autoStigAutoCalcRangeMultipleFineObjectName = string.Format("{0}.{1}", autoStigmationObjectName, autoStigAutoCalcRangeMultipleFineObjectModelName);
            // The fine range multiple is a plain float wrapper, like the coarse
            // AutoCalcRangeMultiple.
            this.autoStigAutoCalcRangeMultipleFineObjectModelObject = new AutoStigmationFineRangeMultiplier(sessionInfo, autoStigAutoCalcRangeMultipleFineObjectName);

            string autoStigStigPointsFineObjectName = string.Format("{0}.{1}", autoStigmationObjectName, autoStigStigPointsFineObjectModelName);
            this.autoStigStigPointsFineObjectModelObject = new AutoStigmationStigmationPointsFine(sessionInfo, autoStigStigPointsFineObjectName);

            string autoStigReuseCurrentDwellObjectName = string.Format("{0}.{1}", autoStigmationObjectName, autoStigReuseCurrentDwellObjectModelName);
            this.autoStigReuseCurrentDwellObjectModelObject = new AutoStigmationReuseCurrentDwell(sessionInfo, autoStigReuseCurrentDwellObjectName);
        }

        #endregion

        #region IAutoStigmation object model
        /// <summary>
        /// Get images acquired for the specified beam.
        /// </summary>
        /// <remarks><see cref="AutoStigmation"/> does not have any image associated
        /// so this method returns an empty list.</remarks>
        /// <param name="beamType">Specifies the beam to return images for.</param>
        /// <returns>Collection of frames associated with the specified beam.</returns> 
        public System.Collections.Generic.IList<Rendario.Imaging.AdornedImage> GetImages(BeamType beamType)
        {
            // A fresh list on each call, so a caller that adds to it does not affect what later
            // calls return.
            return new System.Collections.Generic.List<Rendario.Imaging.AdornedImage>();
        }

        /// <param name="beamType">Beam type</param>
        public void Start(BeamType beamType)
        {
        }

        /// <summary>
        /// Stop() method is not supported for AutoStigmation
        /// </summary>
        /// <param name="beamType">Beam type</param>
        public void Stop(BeamType beamType)
        { }
        /// <summary>
        /// The base object-model path. Every parameter name is this value, a dot, and one of the
        /// suffix constants.
        /// </summary>
        private string autoStigmationObjectName;

        private Rendario.Applications.SAL.Infrastructure.ISessionInformation sessionInfo; 

        #endregion

        #region IAutoStigmationPerformFullSweep object model
		/// <summary>
        /// Get <see cref="IAutoStigmationPerformFullSweep"/> object.
		/// </summary>
		public IAutoStigmationPerformFullSweep PerformFullSweep
		{
			// Returns the wrapper built in the constructor. The field is assigned only there, so
			// every read gets the same instance.
			get 
			{
				return this.autoStigPerformFullSweepObjectModelObject;
			}
		}
		private IAutoStigmationPerformFullSweep autoStigPerformFullSweepObjectModelObject;

		#endregion

		#region IAutoStigmationUseCurrentStigAsCenterObjectModel object model
		/// <summary>
        /// Get <see cref="IAutoStigmationUseCurrentStigAsCenter"/> object.
		/// </summary>
		public IAutoStigmationUseCurrentStigAsCenter UseCurrentStigAsCenter
		{
			get 
			{
				return this.autoStigUseCurrentStigAsCenterObjectModelObject;
			}
		}
		private IAutoStigmationUseCurrentStigAsCenter autoStigUseCurrentStigAsCenterObjectModelObject;

		#endregion

		#region IAutoStigmationDwellTimeObjectModel object model
		/// <summary>
        /// Get <see cref="IAutoStigmationDwellTime"/> object.
		/// </summary>
		public IAutoStigmationDwellTime DwellTime
		{
			get 
			{
				return this.autoStigdwellTimeObjectModelObject;
			}
		}
		private IAutoStigmationDwellTime autoStigdwellTimeObjectModelObject;

		#endregion

		#region IAutoStigmationAutoCalcRangeMultipleObjectModel object model
		/// <summary>
        /// Get <see cref="IAutoStigmationAutoCalcRangeMultiple"/> object.
		/// </summary>
		public IAutoStigmationAutoCalcRangeMultiple AutoCalcRangeMultiple
		{
			get 
			{
				return this.autoStigCalcRangeMultipleObjectModelObject;
			}
		}
		private IAutoStigmationAutoCalcRangeMultiple autoStigCalcRangeMultipleObjectModelObject;

		#endregion

		#region IAutoStigmationFocusPointsObjectModel object model
		/// <summary>
        /// Get <see cref="IAutoStigmationFocusPoints"/> object.
		/// </summary>
		public IAutoStigmationFocusPoints FocusPoints
		{
			get 
			{
				// FocusPoints returns the wrapper built from the StigPoints suffix.
				return this.autoStigfocusPointsObjectModelObject;
			}
		}
		private IAutoStigmationFocusPoints autoStigfocusPointsObjectModelObject;

		#endregion

		#region IAutoStigmationFineRangeMultiplierObjectModel object model
		/// <summary>
        /// Get <see cref="IAutoStigmationFineRangeMultiplier"/> object.
		/// </summary>
		public IAutoStigmationFineRangeMultiplier FineRangeMultiplier
		{
			get 
			{
				// FineRangeMultiplier returns the wrapper for the AutoCalcRangeMultipleFine entry.
				return this.autoStigAutoCalcRangeMultipleFineObjectModelObject;
			}
		}
		private IAutoStigmationFineRangeMultiplier autoStigAutoCalcRangeMultipleFineObjectModelObject;

		#endregion

		#region IAutoStigmationStigPointsFineObjectModel object model
		/// <summary>
        /// Get <see cref="IAutoStigmationStigmationPointsFine"/> object.
		/// </summary>
		public IAutoStigmationStigmationPointsFine StigmationPointsFine
		{
			get 
			{
				return this.autoStigStigPointsFineObjectModelObject;
			}
		}
		private IAutoStigmationStigmationPointsFine autoStigStigPointsFineObjectModelObject;

		#endregion

		#region IAutoStigmationReuseCurrentDwellObjectModel object model
		/// <summary>
		/// Get <see cref="IAutoStigmationReuseCurrentDwell"/> object.
		/// </summary>
		public IAutoStigmationReuseCurrentDwell ReuseCurrentDwell
		{
			get 
			{
				// Returns the boolean wrapper for the stigmation reuse-dwell entry, separate from
				// the autofocus one.
				return this.autoStigReuseCurrentDwellObjectModelObject;
			}
		}
		private IAutoStigmationReuseCurrentDwell autoStigReuseCurrentDwellObjectModelObject;

		#endregion

    }
}
