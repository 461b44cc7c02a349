using System.Collections.Generic;
using Rendario.Common.Metadata;
using Rendario.Imaging;

namespace Rendario.Applications.SAL.AutoFunctions
{
    /// <summary>
    /// A function that is started and stopped on a beam and may hold images acquired on it.
    /// </summary>
    public interface IBeamAction
    {
        /// <summary>
        /// Starts the function on the specified beam.
        /// </summary>
        void Start(BeamType beamType);

        /// <summary>
        /// Stops the function on the specified beam.
        /// </summary>
        void Stop(BeamType beamType);

        /// <summary>
        /// Gets the images acquired for the specified beam.
        /// </summary>
        IList<AdornedImage> GetImages(BeamType beamType);
    }
}
