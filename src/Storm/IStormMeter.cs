using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm meter asset.</summary>
	public interface IStormMeter : IComponent
	{
		/// <summary>Key of the asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Asset type of the meter.</summary>
		IAssetType AssetType { get; set; }

		/// <summary>Meter type.</summary>
		IStormMeterType UnitType { get; set; }

		/// <summary>Address of the meter.</summary>
		Welririx.Property.IAddress Address { get; set; }

		/// <summary>Area.</summary>
		IStormCode Area { get; set; }

		/// <summary>Sub-area.</summary>
		IStormCode SubArea { get; set; }

		/// <summary>District.</summary>
		IStormCode District { get; set; }

		/// <summary>Location.</summary>
		IStormCode Location { get; set; }

		/// <summary>Parcel.</summary>
		IStormParcel Parcel { get; set; }

		/// <summary>Map number.</summary>
		string MapNumber { get; set; }

		/// <summary>X coordinate.</summary>
		double XCoordinate { get; set; }

		/// <summary>Y coordinate.</summary>
		double YCoordinate { get; set; }

		/// <summary>Z coordinate.</summary>
		double ZCoordinate { get; set; }

		/// <summary>Tells whether a position (area, coordinates ...) is required for the meter at this address.</summary>
		Result IsPositionRequired(Welririx.Property.IAddress address, ref bool requirePosition);
	}
}
