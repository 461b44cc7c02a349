/*
 * Builds an in-memory object model holding every autofocus and auto-stigmator entry the settings
 * read, creates the auto-functions group on a session over it, and prints each setting. It then
 * writes two autofocus settings and prints the raw entries they landed on. Reads go from the
 * object model through the session into each setting's Value, and writes go back the same way. The
 * dwell-time handler fires because the object model raises ValueChanged on every write.
 */
using System;
using Rendario.Applications.SAL.AutoFunctions;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Stubs;

namespace Example
{
    /// <summary>
    /// Drives the auto functions against the stand-in instrument: reads the settings, writes two of
    /// them and watches the dwell time change.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry names are this prefix plus the setting's suffix, so the prefix ends with a dot.
        /// </summary>
        private const string autoFocus = "Instrument.AutoFunctions.AutoFocuses.AutoFocusE.";

        private const string autoStigmator = "Instrument.AutoFunctions.AutoStigmators.AutoStigmatorE.";

        public static void Main()
        {
            // The instrument, holding the entries a microscope would hold.
            InstrumentObjectModel instrument = new InstrumentObjectModel();
            // Every entry is set before any read, because reading a name never set fails in the
            // dictionary lookup. The literal types also matter when a setting unboxes with a plain
            // cast, as ObjectModelParameter does, so 2.0 has to stay a double and 9 an int.
            instrument.SetValue(autoFocus + "AutoCalcRangeMultiple", 2.0);
            instrument.SetValue(autoFocus + "DwellTime", 1e-6);
            instrument.SetValue(autoFocus + "FocusPoints", 9);
            instrument.SetValue(autoFocus + "ReuseCurrentDwell", false);
            instrument.SetValue(autoStigmator + "PerformFullSweep", true);
            instrument.SetValue(autoStigmator + "UseCurrentStigAsCenter", true);
            instrument.SetValue(autoStigmator + "DwellTime", 5e-7);
            instrument.SetValue(autoStigmator + "AutoCalcRangeMultiple", 1.5);
            // The auto-stigmation FocusPoints setting reads this StigPoints entry.
            // FineRangeMultiplier and StigmationPointsFine read AutoCalcRangeMultipleFine and
            // StigPointsFine, so the printed names below differ from these keys.
            instrument.SetValue(autoStigmator + "StigPoints", 7);
            instrument.SetValue(autoStigmator + "AutoCalcRangeMultipleFine", 0.25);
            instrument.SetValue(autoStigmator + "StigPointsFine", 5);
            instrument.SetValue(autoStigmator + "ReuseCurrentDwell", false);

            // The caller.
            SessionInformation session = new SessionInformation(instrument);
            // Null is passed as the third argument, as the tests also do.
            IAutoFunctions autoFunctions = new AutoFunctionsFunctionGroup(new SALConfiguration(), session, null);

            IAutofocus autofocus = autoFunctions.Autofocus;
            Console.WriteLine("Autofocus:");
            Console.WriteLine("  AutoCalcRangeMultiple  = {0}", autofocus.AutoCalcRangeMultiple.Value);
            Console.WriteLine("  DwellTime              = {0} s", autofocus.DwellTime.Value.Seconds);
            Console.WriteLine("  FocusPoints            = {0}", autofocus.FocusPoints.Value);
            Console.WriteLine("  ReuseCurrentDwell      = {0}", autofocus.ReuseCurrentDwell.Value);

            IAutoStigmation autoStigmation = autoFunctions.AutoStigmation;
            Console.WriteLine("Auto-stigmation:");
            Console.WriteLine("  PerformFullSweep       = {0}", autoStigmation.PerformFullSweep.Value);
            Console.WriteLine("  UseCurrentStigAsCenter = {0}", autoStigmation.UseCurrentStigAsCenter.Value);
            Console.WriteLine("  DwellTime              = {0} s", autoStigmation.DwellTime.Value.Seconds);
            Console.WriteLine("  AutoCalcRangeMultiple  = {0}", autoStigmation.AutoCalcRangeMultiple.Value);
            Console.WriteLine("  FocusPoints            = {0}", autoStigmation.FocusPoints.Value);
            Console.WriteLine("  FineRangeMultiplier    = {0}", autoStigmation.FineRangeMultiplier.Value);
            Console.WriteLine("  StigmationPointsFine   = {0}", autoStigmation.StigmationPointsFine.Value);
            Console.WriteLine("  ReuseCurrentDwell      = {0}", autoStigmation.ReuseCurrentDwell.Value);

            // The handler is attached before the write below, so that write's ValueChanged reaches
            // it; it prints the value read back from the entry, 3e-6 seconds.
            autofocus.DwellTime.ActualValueChanged += (sender, e) =>
                Console.WriteLine("Autofocus dwell time changed to {0} s", e.Value.Seconds);
            autofocus.DwellTime.Value = new Time(3e-6);
            // This write raises ValueChanged for the FocusPoints entry only, so the dwell-time
            // handler stays silent.
            autofocus.FocusPoints.Value = 12;
            Console.WriteLine("On the instrument now:");
            // The dwell time is held as a plain double in seconds, so this prints 3E-06, and the
            // focus points as the int 12.
            Console.WriteLine("  {0}DwellTime = {1}", autoFocus, instrument.GetValue(autoFocus + "DwellTime"));
            Console.WriteLine("  {0}FocusPoints = {1}", autoFocus, instrument.GetValue(autoFocus + "FocusPoints"));

            foreach (BeamType beam in new[] { BeamType.Electron, BeamType.Ion })
            {
                // The tests expect true for both beams, and this call reads and writes no entry.
                Console.WriteLine("Region of interest available for the {0} beam: {1}", beam,
                    autoFunctions.AutoContrastBrightness.IsRegionOfInterestAvailable(beam));
            }
        }
    }
}
