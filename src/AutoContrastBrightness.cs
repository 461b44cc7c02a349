/*
 * Implements IAutoContrastBrightness with no fields and no outside calls. Both
 * IsRegionOfInterestAvailable overloads report true for any beam type or quad index. Every Start
 * and Stop overload has an empty body, with or without a percent-based region of interest or quad
 * index, so no call leaves state behind.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.AutoFunctions
{
	internal class AutoContrastBrightness : 
				Rendario.Applications.SAL.AutoFunctions.IAutoContrastBrightness
	{

		#region Construction

        /// <summary>
        /// Unlike the focus and stigmation classes, it takes no session or object name, so no
        /// object-model path is built for this function.
        /// </summary>
        public AutoContrastBrightness()
        {
        }

        #endregion

        #region IAutoContrastBrightness Members


		public bool IsRegionOfInterestAvailable(Rendario.Common.Metadata.BeamType beamType)
		{
            return true ;
		}

		public void Start(Rendario.Common.Metadata.BeamType beamType, int quadIndex)
		{
		}

		public void Start(Rendario.Common.Metadata.BeamType beamType)
		{
		}

		public void Start(Rendario.Common.Metadata.BeamType beamType, Rendario.Common.Quantities.Rectangle<Rendario.Common.Quantities.Percent> regionOfInterest)
		{
		}

		public void Start(Rendario.Common.Metadata.BeamType beamType, Rendario.Common.Quantities.Rectangle<Rendario.Common.Quantities.Percent> regionOfInterest, int quadIndex)
		{
		}

		public void Stop(Rendario.Common.Metadata.BeamType beamType)
		{
		}

		public void Stop(Rendario.Common.Metadata.BeamType beamType, int quadIndex)
		{
		}

		public bool IsRegionOfInterestAvailable(BeamType beamType, int quadIndex)
		{
            return true;
		}

		#endregion
	}
}
