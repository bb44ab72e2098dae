/*
 * Holds one storm meter asset, with a nested meter type created in the constructor, and decides
 * whether the meter needs a position. IsPositionRequired searches the stored storm meters at the
 * same address key, leaving out this meter's own key, and gives its answer through the ref
 * argument.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm meter asset, of a meter type.</summary>
	public class StormMeter : Asset, IStormMeter
	{
		public StormMeter()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormMeter, "STMT");
			UnitType = (IStormMeterType)ServerApplication.NewComponent("Welririx.AssetManagement.Storm.StormMeterType", null);
		}

		/// <summary>Meter type.</summary>
		[Nested]
		public IStormMeterType UnitType { get; set; }
		public string Manufacturer { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public double Size { get; set; }
		public string SizeUOM { get; set; }
		public double PipeSize { get; set; }
		public string PipeSizeUOM { get; set; }
		public double WetWell { get; set; }
		public string WetWellUOM { get; set; }
		public double OverflowElevation { get; set; }
		public string OverflowElevationUOM { get; set; }
		public double Elevation { get; set; }
		public string ElevationUOM { get; set; }

		/// <summary>A position is required where another meter stands at the same address, to tell the meters apart.</summary>
		public Result IsPositionRequired(IAddress address, ref bool requirePosition)
		{
			// Cleared first, so the early return below answers false.
			requirePosition = false;
			if (address == null || address.AddressKey == 0) return Result.Success;
			var l_Where = new DBOperativeCollection();
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "StormMeter.Address.AddressKey", address.AddressKey));
			// Leaving out this meter's own key stops a stored meter from counting itself. With
			// meters A and B at one address, checking A finds B and requires a position; with A
			// alone the search finds nothing.
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "StormMeter.AssetKey", ComparisonOperator.NotEquals, AssetKey));
			requirePosition = Search(GetType(), l_Where, null).Rows.Count > 0;
			// Always Success; the answer is carried in requirePosition.
			return Result.Success;
		}
	}
}
