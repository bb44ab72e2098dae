/*
 * Holds one catch-all storm asset on the shared Asset base: descriptive text fields, physical
 * measures and usage figures. Each double is paired with a string unit field named after it with a
 * UOM suffix. The constructor only fixes the asset type, and there is no other logic.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm miscellaneous asset.</summary>
	public class StormMiscellaneous : Asset, IStormMiscellaneous
	{
		public StormMiscellaneous()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormMiscellaneous, "STMS");
		}

		public string UnitType { get; set; }
		public string Color { get; set; }
		public string Surface { get; set; }
		public string Condition { get; set; }
		public string Material { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public string Manufacturer { get; set; }
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public double Width { get; set; }
		public string WidthUOM { get; set; }
		public double Height { get; set; }
		public string HeightUOM { get; set; }
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; }
		public double Weight { get; set; }
		public string WeightUOM { get; set; }
		public double Depth { get; set; }
		public string DepthUOM { get; set; }
		public double Elevation { get; set; }
		public string ElevationUOM { get; set; }
		/// <summary>
		/// Usage figures are stored as given; nothing here totals or averages them.
		/// </summary>
		public double AverageMonthlyUsage { get; set; }
		public string AverageMonthlyUsageUOM { get; set; }
		public double TotalUsage { get; set; }
		public string TotalUsageUOM { get; set; }
	}
}
