/*
 * Holds a storm storage basin's capacities and levels as an asset of the StormStorageBasin type
 * with the short code STSB. Each figure is a double paired with a string for its unit. Each level
 * is kept both as a reduced level (RL) and as a gauge reading.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm storage basin asset.</summary>
	public class StormStorageBasin : Asset, IStormStorageBasin
	{
		public StormStorageBasin()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormStorageBasin, "STSB");
		}

		public double SurfaceArea { get; set; }
		public string SurfaceAreaUOM { get; set; }
		public double DeadStorage { get; set; }
		public string DeadStorageUOM { get; set; }
		public double LiveStorage { get; set; }
		public string LiveStorageUOM { get; set; }
		/// <summary>
		/// This is stored as given. Nothing here computes it from DeadStorage and LiveStorage.
		/// </summary>
		public double TotalCapacity { get; set; }
		public string TotalCapacityUOM { get; set; }
		/// <summary>Supply level as reduced level.</summary>
		public double SupplyLevelRL { get; set; }
		public string SupplyLevelRLUOM { get; set; }
		/// <summary>Supply level on the gauge.</summary>
		public double SupplyLevelGauge { get; set; }
		public string SupplyLevelGaugeUOM { get; set; }
		/// <summary>
		/// The minimum levels follow the same RL and gauge pairing as the supply levels above.
		/// </summary>
		public double MinimumLevelRL { get; set; }
		public string MinimumLevelRLUOM { get; set; }
		public double MinimumLevelGauge { get; set; }
		public string MinimumLevelGaugeUOM { get; set; }
		public string UnitType { get; set; }
	}
}
