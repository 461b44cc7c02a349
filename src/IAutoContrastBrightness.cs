using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// The auto contrast/brightness function, on a whole beam, a quad or a region of interest.
    /// </summary>
    public interface IAutoContrastBrightness
    {
        /// <summary>
        /// Whether a region of interest is available on the beam, or on one of its quads.
        /// </summary>
        bool IsRegionOfInterestAvailable(BeamType beamType);

        bool IsRegionOfInterestAvailable(BeamType beamType, int quadIndex);

        /// <summary>
        /// Starts the function on the beam, one of its quads or a region of interest.
        /// </summary>
        void Start(BeamType beamType);

        void Start(BeamType beamType, int quadIndex);

        void Start(BeamType beamType, Rectangle<Percent> regionOfInterest);

        void Start(BeamType beamType, Rectangle<Percent> regionOfInterest, int quadIndex);

        /// <summary>
        /// Stops the function on the beam or one of its quads.
        /// </summary>
        void Stop(BeamType beamType);

        void Stop(BeamType beamType, int quadIndex);
    }
}
