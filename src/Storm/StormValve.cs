/*
 * Holds a storm valve's data as an asset with the short code STV. Its asset type comes from
 * AssetTypes.STORMVALVE, which the storm valve info viewer also reports as its type. Measures pair
 * a double with a string unit, and the two dates are nullable.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm valve asset.</summary>
	public class StormValve : Asset
	{
		public StormValve()
		{
			// The cast goes by number, so the AssetType set here is the one whose integer value
			// equals AssetTypes.STORMVALVE.
			SetAssetType((Welririx.AssetManagement.AssetType)(int)AssetTypes.STORMVALVE, "STV");
		}

		public string UnitType { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public double InvertElevation { get; set; }
		public string InvertElevationUOM { get; set; }
		public double RimElevation { get; set; }
		public string RimElevationUOM { get; set; }
		public string Status { get; set; }
		/// <summary>Direction the valve turns to open.</summary>
		public string TurnDirection { get; set; }
		/// <summary>
		/// This is read together with TurnDirection. Unset, it reads 0.
		/// </summary>
		public int NumberOfTurnsToOpen { get; set; }
		public double Size { get; set; }
		public string SizeUOM { get; set; }
		public double OperatorDepth { get; set; }
		public string OperatorDepthUOM { get; set; }
		public double ExpectedLife { get; set; }
		public string ExpectedLifeUOM { get; set; }
		public double TotalUsage { get; set; }
		public string TotalUsageUOM { get; set; }
		public double MeanTimeBetweenFailures { get; set; }
		public string MeanTimeBetweenFailuresUOM { get; set; }
		/// <summary>
		/// Null means no date was recorded, whereas the double fields default to 0 instead.
		/// </summary>
		public DateTime? ManufacturedDate { get; set; }
		public DateTime? PurchasedDate { get; set; }
		public string Obstruction { get; set; }
	}
}
