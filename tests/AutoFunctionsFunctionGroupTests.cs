/*
 * Checks the auto-functions group on a session over the in-memory object model. It verifies that
 * the group hands out the three functions and replaces them on re-initialisation, and that each
 * setting reads, writes and reports its own entry. It also checks that the beam actions and the
 * contrast/brightness function touch no entries. xUnit builds a new instance for each test, so
 * every test starts with an empty object model and sets the entries it reads first.
 */
using System.Collections.Generic;
using Rendario.Applications.SAL.AutoFunctions;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Rendario.Imaging;
using Stubs;
using Xunit;

namespace AutoFunctions.Tests
{
    /// <summary>
    /// Each job of the auto functions, through <see cref="AutoFunctionsFunctionGroup"/> on a session
    /// over the stand-in instrument.
    /// </summary>
    public class AutoFunctionsFunctionGroupTests
    {
        private const string autoFocus = "Instrument.AutoFunctions.AutoFocuses.AutoFocusE.";

        private const string autoStigmator = "Instrument.AutoFunctions.AutoStigmators.AutoStigmatorE.";

        private readonly InstrumentObjectModel instrument = new InstrumentObjectModel();

        private readonly SessionInformation session;

        private readonly AutoFunctionsFunctionGroup group;

        public AutoFunctionsFunctionGroupTests()
        {
            this.session = new SessionInformation(this.instrument);
            this.group = new AutoFunctionsFunctionGroup(new SALConfiguration(), this.session, null);
        }

        [Fact]
        public void GroupGivesTheThreeFunctionsAndRenewsThemOnInitialize()
        {
            IAutoFunctions functions = this.group;
            IAutofocus autofocus = functions.Autofocus;
            IAutoStigmation autoStigmation = functions.AutoStigmation;
            IAutoContrastBrightness autoContrastBrightness = functions.AutoContrastBrightness;
            Assert.NotNull(autofocus);
            Assert.NotNull(autoStigmation);
            Assert.NotNull(autoContrastBrightness);

            // Re-initialising on the same session replaces all three functions; a caller still
            // holding one from before keeps the old object.
            this.group.InitializeAutoFunctionsFunctionGroup(new SALConfiguration(), this.session, null);

            Assert.NotSame(autofocus, functions.Autofocus);
            Assert.NotSame(autoStigmation, functions.AutoStigmation);
            Assert.NotSame(autoContrastBrightness, functions.AutoContrastBrightness);
        }

        [Fact]
        public void AutofocusSettingsReadAndWriteTheirEntries()
        {
            // Each literal's type matches its setting, because a plain unboxing cast fails on a
            // mismatch; 7.0 for FocusPoints or 1 for the range multiple would throw.
            this.instrument.SetValue(autoFocus + "AutoCalcRangeMultiple", 1.5);
            this.instrument.SetValue(autoFocus + "DwellTime", 2e-6);
            this.instrument.SetValue(autoFocus + "FocusPoints", 7);
            this.instrument.SetValue(autoFocus + "ReuseCurrentDwell", true);
            IAutofocus autofocus = this.group.Autofocus;

            Assert.Equal(1.5, autofocus.AutoCalcRangeMultiple.Value);
            Assert.Equal(2e-6, autofocus.DwellTime.Value.Seconds);
            Assert.Equal(7, autofocus.FocusPoints.Value);
            Assert.True(autofocus.ReuseCurrentDwell.Value);

            autofocus.AutoCalcRangeMultiple.Value = 3.0;
            autofocus.DwellTime.Value = new Time(5e-6);
            autofocus.FocusPoints.Value = 9;
            autofocus.ReuseCurrentDwell.Value = false;

            // GetValue returns object, so these compare boxed values with Equals. The dwell time
            // has to come back as the double 5e-6 in seconds, not as a Time, and the boolean is
            // checked with Assert.Equal rather than Assert.False.
            Assert.Equal(3.0, this.instrument.GetValue(autoFocus + "AutoCalcRangeMultiple"));
            Assert.Equal(5e-6, this.instrument.GetValue(autoFocus + "DwellTime"));
            Assert.Equal(9, this.instrument.GetValue(autoFocus + "FocusPoints"));
            Assert.Equal(false, this.instrument.GetValue(autoFocus + "ReuseCurrentDwell"));
        }

        [Fact]
        public void DwellTimeChangeIsReportedForItsOwnEntryOnly()
        {
            // Set before subscribing, so this write is not reported and the list starts empty.
            this.instrument.SetValue(autoFocus + "DwellTime", 1e-6);
            List<Time> reported = new List<Time>();
            this.group.Autofocus.DwellTime.ActualValueChanged += (sender, e) => reported.Add(e.Value);

            // Same suffix under the stigmator prefix: not reported, because the whole entry name
            // differs.
            this.instrument.SetValue(autoStigmator + "DwellTime", 4e-6);
            this.instrument.SetValue(autoFocus + "FocusPoints", 3);
            this.instrument.SetValue(autoFocus + "DwellTime", 8e-6);

            // Only the last write is reported, with the value read back from the entry: 8e-6
            // becomes Time(8e-6), which equals the expected struct field by field.
            Assert.Equal(new[] { new Time(8e-6) }, reported);
        }

        [Fact]
        public void AutoStigmationSettingsMapToTheirEntries()
        {
            this.instrument.SetValue(autoStigmator + "PerformFullSweep", true);
            this.instrument.SetValue(autoStigmator + "UseCurrentStigAsCenter", false);
            this.instrument.SetValue(autoStigmator + "DwellTime", 3e-6);
            this.instrument.SetValue(autoStigmator + "AutoCalcRangeMultiple", 1.25);
            // StigPoints backs the FocusPoints setting and AutoCalcRangeMultipleFine backs
            // FineRangeMultiplier, so the asserts below tie these keys to the differently named
            // settings.
            this.instrument.SetValue(autoStigmator + "StigPoints", 11);
            this.instrument.SetValue(autoStigmator + "AutoCalcRangeMultipleFine", 0.5);
            this.instrument.SetValue(autoStigmator + "StigPointsFine", 5);
            this.instrument.SetValue(autoStigmator + "ReuseCurrentDwell", true);
            IAutoStigmation autoStigmation = this.group.AutoStigmation;

            Assert.True(autoStigmation.PerformFullSweep.Value);
            Assert.False(autoStigmation.UseCurrentStigAsCenter.Value);
            Assert.Equal(3e-6, autoStigmation.DwellTime.Value.Seconds);
            Assert.Equal(1.25, autoStigmation.AutoCalcRangeMultiple.Value);
            Assert.Equal(11, autoStigmation.FocusPoints.Value);
            Assert.Equal(0.5, autoStigmation.FineRangeMultiplier.Value);
            Assert.Equal(5, autoStigmation.StigmationPointsFine.Value);
            Assert.True(autoStigmation.ReuseCurrentDwell.Value);

            autoStigmation.UseCurrentStigAsCenter.Value = true;
            autoStigmation.DwellTime.Value = new Time(6e-6);
            // Writes go back to the same keys: FocusPoints lands on StigPoints and
            // FineRangeMultiplier on AutoCalcRangeMultipleFine.
            autoStigmation.FocusPoints.Value = 13;
            autoStigmation.FineRangeMultiplier.Value = 0.75;

            Assert.Equal(true, this.instrument.GetValue(autoStigmator + "UseCurrentStigAsCenter"));
            Assert.Equal(6e-6, this.instrument.GetValue(autoStigmator + "DwellTime"));
            Assert.Equal(13, this.instrument.GetValue(autoStigmator + "StigPoints"));
            Assert.Equal(0.75, this.instrument.GetValue(autoStigmator + "AutoCalcRangeMultipleFine"));
        }

        [Fact]
        public void BeamActionsGiveANewEmptyListOfImagesOnEachCall()
        {
            // No entries are set here, so GetImages is expected to work without reading any.
            foreach (IBeamAction action in new IBeamAction[] { this.group.Autofocus, this.group.AutoStigmation })
            {
                IList<AdornedImage> images = action.GetImages(BeamType.Electron);
                Assert.Empty(images);
                // Each call has to give a different list, so a caller changing one list doesn't
                // change what the next caller gets.
                Assert.NotSame(images, action.GetImages(BeamType.Electron));
            }
        }

        [Fact]
        public void AutoContrastBrightnessReportsRegionsAndLeavesTheInstrumentAlone()
        {
            int changes = 0;
            // Counts every ValueChanged the object model raises, which its SetValue does on each
            // write.
            this.instrument.ValueChanged += (sender, e) => changes++;
            IAutoContrastBrightness autoContrastBrightness = this.group.AutoContrastBrightness;
            // Left and top at 10 percent, width and height at 50 percent; quad index 3 is used for
            // every quad overload.
            Rectangle<Percent> region = new Rectangle<Percent>(new Percent(10), new Percent(10), new Percent(50), new Percent(50));

            foreach (BeamType beam in new[] { BeamType.Electron, BeamType.Ion })
            {
                Assert.True(autoContrastBrightness.IsRegionOfInterestAvailable(beam));
                Assert.True(autoContrastBrightness.IsRegionOfInterestAvailable(beam, 3));
                autoContrastBrightness.Start(beam);
                autoContrastBrightness.Start(beam, 3);
                autoContrastBrightness.Start(beam, region);
                autoContrastBrightness.Start(beam, region, 3);
                autoContrastBrightness.Stop(beam);
                autoContrastBrightness.Stop(beam, 3);
            }

            // Zero changes means no query, start or stop wrote an entry; and since no entry was
            // set, a read of any entry would have thrown.
            Assert.Equal(0, changes);
        }
    }
}
