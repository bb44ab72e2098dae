/*
 * Holds one storm pump asset on the shared Asset base, with a nested reference to another storm
 * asset in Site. The constructor creates Site, so it is not null on a new pump. The rest are plain
 * properties for size, flow, life and usage, most of them with a string unit field.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm pump asset.</summary>
	public class StormPump : Asset, IStormPump
	{
		public StormPump()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.STPPump, "STP");
			Site = new StormAssetReference();
		}

		[Nested]
		public IStormAssetReference Site { get; set; }
		public string UnitType { get; set; }
		public string SerialNumber { get; set; }
		public double DischargePipeSize { get; set; }
		public double Flow { get; set; }
		public string ModelNumber { get; set; }
		public string MotorSerialNumber { get; set; }
		public string DischargePipeSizeUOM { get; set; }
		public string FlowUOM { get; set; }
		/// <summary>
		/// Trim, Rpm and TotalDynamicHead carry no unit field.
		/// </summary>
		public double Trim { get; set; }
		public double Rpm { get; set; }
		public double TotalDynamicHead { get; set; }
		public double AverageMonthlyUsage { get; set; }
		public string AverageMonthlyUsageUOM { get; set; }
		public double TotalUsage { get; set; }
		public string TotalUsageUOM { get; set; }
		public double ExpectedLife { get; set; }
		public string ExpectedLifeUOM { get; set; }
		public double MeanTimeBetweenFailures { get; set; }
		public string MeanTimeBetweenFailuresUOM { get; set; }
		public DateTime? ManufacturedDate { get; set; }
		public DateTime? PurchasedDate { get; set; }
	}
}
