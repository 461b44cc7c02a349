using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Implementation of the <see cref="IAutofocus"/> <see cref="IBeamAction"/>.
    /// </summary> 
    internal class AutoFocus :
                Rendario.Applications.SAL.AutoFunctions.IAutofocus
    {
        #region Com Object Model

        /// <summary>
        /// Relative names, appended after the parent path with a dot separator.
        /// </summary>
        private const string autoFocusCalcRangeMultipleObjectModelName = "AutoFocusE.AutoCalcRangeMultiple";

        private const string autoFocusdwellTimeObjectModelName = "AutoFocusE.DwellTime";

        private const string autoFocusfocusPointsObjectModelName = "AutoFocusE.FocusPoints";

        private const string autoFocusReuseCurrentDwellObjectModelName = "AutoFocusE.ReuseCurrentDwell";

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoFocus"/> class.
        /// </summary>
        /// <param name="sessionInfo">Session information.</param> 
        public AutoFocus(ISessionInformation sessionInfo, string objectModelObjectName)
        {
            // Stored only; no member reads it.
            this.autoFocusObjectName = objectModelObjectName; 

            // The parent path comes first, so "Instrument.AutoFunctions.AutoFocuses" yields
            // "Instrument.AutoFunctions.AutoFocuses.AutoFocusE.AutoCalcRangeMultiple".
            string autoFocusCalcRangeMultipleObjectName = string.Format("{0}.{1}", objectModelObjectName, autoFocusCalcRangeMultipleObjectModelName);
            this.autoFocusCalcRangeMultipleObjectModelObject = new AutoFocusAutoCalcRangeMultiple(sessionInfo, autoFocusCalcRangeMultipleObjectName);

            string autoFocusdwellTimeObjectName = string.Format("{0}.{1}", objectModelObjectName, autoFocusdwellTimeObjectModelName);
            this.autoFocusdwellTimeObjectModelObject = new AutoFocusDwellTime(sessionInfo, autoFocusdwellTimeObjectName);
   
            string autoFocusfocusPointsObjectName = string.Format("{0}.{1}", objectModelObjectName, autoFocusfocusPointsObjectModelName);
            this.autoFocusfocusPointsObjectModelObject = new AutoFocusFocusPoints(sessionInfo, autoFocusfocusPointsObjectName);

            string autoFocusReuseCurrentDwellObjectName = string.Format("{0}.{1}", objectModelObjectName, autoFocusReuseCurrentDwellObjectModelName);
            this.autoFocusReuseCurrentDwellObjectModelObject = new AutoFocusReuseCurrentDwell(sessionInfo, autoFocusReuseCurrentDwellObjectName);
   
        }

        /// <summary>
        /// Start() method is not supported for Autofocus as it acts on images from the imaging function 
        /// </summary>
        /// <param name="beamType">Beam type</param>
        public void Start(BeamType beamType) { }
 
        /// <summary>
        /// Stop() method is not supported for Autofocus as it acts on images from the imaging function 
        /// </summary>
        /// <param name="beamType">Beam type</param>
        public void Stop(BeamType beamType) { }

        /// <summary>
        /// Get images acquired for the specified beam.
        /// </summary>
        /// <remarks>Autofocus function does not have any image associated so this method returns an empty list.</remarks>
        /// <param name="beamType">Specifies the beam to return images for.</param>
        /// <returns>Collection of frames associated with the specified beam.</returns>
        public System.Collections.Generic.IList<Rendario.Imaging.AdornedImage> GetImages(BeamType beamType)
        {
            // A fresh list on each call, so callers may modify it without affecting later calls.
            return new System.Collections.Generic.List<Rendario.Imaging.AdornedImage>();
        }

        #endregion

        #region IAutofocus object model
         
        private string autoFocusObjectName;

        #endregion        


        #region IAutoFocusAutoCalcRangeMultipleObjectModel object model
		/// <summary>
		/// Get <see cref="IAutoFocusAutoCalcRangeMultiple"/> object.
		/// </summary>
		public IAutoFocusAutoCalcRangeMultiple AutoCalcRangeMultiple
		{
			get 
			{
				return this.autoFocusCalcRangeMultipleObjectModelObject;
			}
		}
		/// <summary>
		/// Set once in the constructor and never replaced, so the getter always returns the same
		/// instance.
		/// </summary>
		private IAutoFocusAutoCalcRangeMultiple autoFocusCalcRangeMultipleObjectModelObject;

		#endregion

		#region IAutoFocusDwellTimeObjectModel object model
		/// <summary>
        /// Get <see cref="IAutoFocusDwellTime"/> object.
		/// </summary>
		public IAutoFocusDwellTime DwellTime
		{
			get 
			{
				return this.autoFocusdwellTimeObjectModelObject;
			}
		}
		private IAutoFocusDwellTime autoFocusdwellTimeObjectModelObject;

		#endregion

		#region IAutoFocusFocusPointsObjectModel object model
		/// <summary>
        /// Get <see cref="IAutoFocusFocusPoints"/> object.
		/// </summary>
		public IAutoFocusFocusPoints FocusPoints
		{
			get 
			{
				return this.autoFocusfocusPointsObjectModelObject;
			}
		}
		private IAutoFocusFocusPoints autoFocusfocusPointsObjectModelObject;

		#endregion

		#region IAutoFocusReuseCurrentDwellObjectModel object model
		/// <summary>
		/// Get <see cref="IAutoFocusReuseCurrentDwell"/> object.
		/// </summary>
		public IAutoFocusReuseCurrentDwell ReuseCurrentDwell
		{
			get 
			{
				return this.autoFocusReuseCurrentDwellObjectModelObject;
			}
		}
		private IAutoFocusReuseCurrentDwell autoFocusReuseCurrentDwellObjectModelObject;

		#endregion

    }
}
