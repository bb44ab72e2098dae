/*
 * Holds one storm manhole asset on the shared Asset base: depth and diameters with their unit
 * fields, the types and materials of its parts, and two flags. The constructor only fixes the
 * asset type.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm manhole asset.</summary>
	public class StormManhole : Asset, IStormManhole
	{
		public StormManhole()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormManhole, "STMH");
		}

		public string UnitType { get; set; }
		public string SurfaceCover { get; set; }
		public double Depth { get; set; }
		public string DepthUOM { get; set; }
		public double CoverDiameter { get; set; }
		public string CoverDiameterUOM { get; set; }
		public double BarrelDiameter { get; set; }
		public string BarrelDiameterUOM { get; set; }
		public double DistanceToHydrant { get; set; }
		public string DistanceToHydrantUOM { get; set; }
		public string CoverType { get; set; }
		public string FrameType { get; set; }
		public string RingsMaterial { get; set; }
		public string ConeType { get; set; }
		public string WallMaterial { get; set; }
		public string BenchType { get; set; }
		public string ChannelType { get; set; }
		public string BaseType { get; set; }
		public string StepsMaterial { get; set; }
		/// <summary>
		/// Plain flags; nothing in this class reads them.
		/// </summary>
		public bool IsMetered { get; set; }
		public bool IsDropManhole { get; set; }
	}
}
