/*
 * Holds one storm levee asset on the shared Asset base: levels, dimensions, freeboards and slopes,
 * most with a string unit field beside them, plus foundation, seismic and filter-layer details.
 * The constructor only fixes the asset type, and the rest are plain properties.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm levee asset.</summary>
	public class StormLevee : Asset, IStormLevee
	{
		public StormLevee()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormLevee, "STLV");
		}

		public string UnitType { get; set; }
		/// <summary>
		/// TopLevel and CrestCamber have no unit field of their own, unlike the measurements after
		/// them.
		/// </summary>
		public double TopLevel { get; set; }
		public double CrestCamber { get; set; }
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public double Width { get; set; }
		public string WidthUOM { get; set; }
		public double Height { get; set; }
		public string HeightUOM { get; set; }
		public double WaveWallHeight { get; set; }
		public string WaveWallHeightUOM { get; set; }
		public double WaveWallThickness { get; set; }
		public string WaveWallThicknessUOM { get; set; }
		public double FreeboardNormal { get; set; }
		public string FreeboardNormalUOM { get; set; }
		public double FreeboardWave { get; set; }
		public string FreeboardWaveUOM { get; set; }
		public string FoundationType { get; set; }
		public double UpstreamSlope { get; set; }
		public string UpstreamSlopeUOM { get; set; }
		public double DownstreamSlope { get; set; }
		public string DownstreamSlopeUOM { get; set; }
		public string SeismicResistance { get; set; }
		/// <summary>
		/// One flag for each side of the levee.
		/// </summary>
		public bool UpstreamFilterLayer { get; set; }
		public bool DownstreamFilterLayer { get; set; }
	}
}
