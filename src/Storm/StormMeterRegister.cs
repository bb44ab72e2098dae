/*
 * Holds one storm meter register asset on the shared Asset base: type, maker, model, serial
 * number, dial count and two optional dates. The constructor fixes the asset type.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm meter register asset.</summary>
	public class StormMeterRegister : Asset
	{
		public StormMeterRegister()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormMeterRegister, "STMR");
		}

		public DateTime? ManufacturedDate { get; set; }
		public DateTime? PurchasedDate { get; set; }
		public string UnitType { get; set; }
		public string Manufacturer { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public int NumberOfDials { get; set; }
	}
}
