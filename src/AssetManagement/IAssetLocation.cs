using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>Default location of the assets of one type at one address; Load() finds it by Address and AssetType.</summary>
	public interface IAssetLocation : IComponent
	{
		/// <summary>Key of the location record (above 1 when one was found).</summary>
		int AssetLocationKey { get; set; }

		/// <summary>Address the location belongs to.</summary>
		IAddress Address { get; set; }

		/// <summary>Asset type the location belongs to.</summary>
		IAssetType AssetType { get; set; }

		/// <summary>Area code.</summary>
		string Area { get; set; }

		/// <summary>Sub-area code.</summary>
		string SubArea { get; set; }

		/// <summary>District code.</summary>
		string District { get; set; }

		/// <summary>Location code.</summary>
		string Location { get; set; }

		/// <summary>Map number.</summary>
		string MapNumber { get; set; }

		/// <summary>Parcel.</summary>
		IAssetParcel Parcel { get; set; }

		/// <summary>X coordinate.</summary>
		double XCoordinate { get; set; }

		/// <summary>Y coordinate.</summary>
		double YCoordinate { get; set; }

		/// <summary>Z coordinate.</summary>
		double ZCoordinate { get; set; }

		/// <summary>Empties every location field.</summary>
		Result Clear();
	}
}
