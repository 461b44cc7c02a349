/*
 * Builds and exposes the instrument's three auto functions. The constructor passes configuration
 * and session to the FunctionGroup base and then calls InitializeAutoFunctionsFunctionGroup. That
 * method creates the contrast/brightness object with no arguments, and the focus and stigmation
 * objects with the session and a dotted object-model path under "Instrument.AutoFunctions". Each
 * child appends its own parameter suffixes to that path. The three read-only properties return the
 * stored instances through their interfaces.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// Function Group for the Auto Functions.
    /// </summary> 
    public class AutoFunctionsFunctionGroup : Rendario.Applications.SAL.Infrastructure.FunctionGroup,
        Rendario.Applications.SAL.AutoFunctions.IAutoFunctions
    {
        #region Com Object Model

        private const string autoFunctionsObjectModelName = "Instrument.AutoFunctions";

        private const string autoFocusObjectModelName = "AutoFocuses";

        private const string autoGainOffsetsObjectModelName = "AutoGainOffsets";

        private const string autoStigmationObjectModelName = "AutoStigmators";

        #endregion

        #region Construction
        /// <summary>
        /// Constructor of <see cref="AutoFunctionsFunctionGroup"/>.
        /// </summary>
		public AutoFunctionsFunctionGroup(
            Rendario.Applications.SAL.Infrastructure.SALConfiguration configuration, 
            Rendario.Applications.SAL.Infrastructure.SessionInformation sessionInfo,
            Rendario.Applications.SAL.Imaging.IImaging imaging) : 
            base(configuration, sessionInfo)
        {
			// Creation sits in a public method. Calling it again replaces all three instances, and
			// interfaces handed out earlier keep referring to the old objects.
			InitializeAutoFunctionsFunctionGroup(configuration, sessionInfo, imaging);
        }

		/// <summary>
		/// Performs the real work of the constructor:
		///     initializes all Rendario.Applications.SAL.AutoFunctions.AutoFunctionsFunctionGroup members, 
		///     passing the appropriate SALConfiguration's and SessionInformation's to them
		/// </summary>
		public void InitializeAutoFunctionsFunctionGroup(
            Rendario.Applications.SAL.Infrastructure.ISALConfiguration configuration, 
            Rendario.Applications.SAL.Infrastructure.ISessionInformation sessionInfo, 
            Rendario.Applications.SAL.Imaging.IImaging imaging)
		{
			// Create each member, passing in the appropriate SALConfiguration and/or SessionInformation objects

			this.autoContrastBrightness = new Rendario.Applications.SAL.AutoFunctions.AutoContrastBrightness();

			// Joins group and member with a dot: "Instrument.AutoFunctions" and "AutoFocuses" give
			// "Instrument.AutoFunctions.AutoFocuses", the prefix for every AutoFocus parameter
			// name.
			string autoFocusObjectName = String.Format("{0}.{1}", autoFunctionsObjectModelName, autoFocusObjectModelName);
			this.autoFocus = new Rendario.Applications.SAL.AutoFunctions.AutoFocus(sessionInfo, autoFocusObjectName);

			string autoStigmationObjectName = String.Format("{0}.{1}", autoFunctionsObjectModelName, autoStigmationObjectModelName);
			// In the same way this gives "Instrument.AutoFunctions.AutoStigmators" as the prefix
			// that AutoStigmation extends for each of its settings.
			this.autoStigmation = new Rendario.Applications.SAL.AutoFunctions.AutoStigmation(sessionInfo, autoStigmationObjectName);
		}

		#endregion

		#region IAutoFunctions Members

		#region AutoContrastBrightness Members
		/// <summary>
		/// Each property returns the same instance on every read until
		/// InitializeAutoFunctionsFunctionGroup runs again and replaces the field.
		/// </summary>
		public IAutoContrastBrightness AutoContrastBrightness
		{
			get
			{
                return this.autoContrastBrightness;
			}
		}
		private Rendario.Applications.SAL.AutoFunctions.AutoContrastBrightness autoContrastBrightness;
		#endregion

		#region AutoStigmation Members

		public IAutoStigmation AutoStigmation
		{
			get
			{
                return this.autoStigmation;
			}
		}
		private Rendario.Applications.SAL.AutoFunctions.AutoStigmation autoStigmation;

		#endregion

		#region Autofocus Members
		public IAutofocus Autofocus
		{
			get
			{
                return this.autoFocus;
			}
		}
		private Rendario.Applications.SAL.AutoFunctions.AutoFocus autoFocus;
		#endregion


		#endregion
    }
}
