/*
 * Holds one storm main asset. As a StormLineAsset it runs between two end assets, and the base
 * class supplies those ends, their types, the parallel line number and a LoadByID that matches on
 * all five. A main is therefore found by its ends, not by its own ID. This class adds only plain
 * properties for pipe type and shape, sizes, depths, inverts, length, slope and joints, most with
 * a string unit field.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm main asset, a pipe between two storm assets.</summary>
	public class StormMain : StormLineAsset, IStormMain
	{
		public StormMain()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormMain, "STMN");
		}

		public string UnitType { get; set; }
		public string Surface { get; set; }
		public string CriticalRating { get; set; }
		public string PipeType { get; set; }
		public string PipeShape { get; set; }
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; }
		public double Height { get; set; }
		public string HeightUOM { get; set; }
		public string DirectionFromUpstream { get; set; }
		public string DirectionFromDownstream { get; set; }
		public double UpstreamDepth { get; set; }
		public string UpstreamDepthUOM { get; set; }
		public double DownstreamDepth { get; set; }
		public string DownstreamDepthUOM { get; set; }
		public double UpstreamInvertElevation { get; set; }
		public string UpstreamInvertElevationUOM { get; set; }
		public double DownstreamInvertElevation { get; set; }
		public string DownstreamInvertElevationUOM { get; set; }
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public double Slope { get; set; }
		public string SlopeUOM { get; set; }
		public string JointType { get; set; }
		public double JointLength { get; set; }
		public string JointLengthUOM { get; set; }
		/// <summary>
		/// DesignFlow and FrictionFactor carry no unit field.
		/// </summary>
		public double DesignFlow { get; set; }
		public double FrictionFactor { get; set; }
		public string Manufacturer { get; set; }
		public double GroundWaterLevel { get; set; }
		public string GroundWaterLevelUOM { get; set; }
	}
}
