using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>Default location of the assets of one type at one address; Load() finds it by Address and AssetType.</summary>
	public class AssetLocation : BusinessComponent, IAssetLocation
	{
		public AssetLocation()
		{
			Address = new Welririx.Property.Address();
			AssetType = new AssetTypeInfo();
			Parcel = new AssetParcel();
		}

		[ComponentKey]
		public int AssetLocationKey { get; set; }
		[Nested]
		public IAddress Address { get; set; }
		[Nested]
		public IAssetType AssetType { get; set; }
		public string Area { get; set; }
		public string SubArea { get; set; }
		public string District { get; set; }
		public string Location { get; set; }
		public string MapNumber { get; set; }
		[Nested]
		public IAssetParcel Parcel { get; set; }
		public double XCoordinate { get; set; }
		public double YCoordinate { get; set; }
		public double ZCoordinate { get; set; }

		/// <summary>Loads the location of Address and AssetType; with none, the key is 0 and the result NoDataFound.</summary>
		public override Result Load()
		{
			var l_Where = new DBOperativeCollection();
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "AssetLocation.Address.AddressKey", Address.AddressKey));
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "AssetLocation.AssetType.AssetType", AssetType.AssetType));
			var l_Rows = Search(GetType(), l_Where, "\"AssetLocationKey\"");
			AssetLocationKey = 0;
			if (l_Rows.Rows.Count == 0) return Result.NoDataFound;
			AssetLocationKey = Converter.CastToInt(l_Rows.Rows[0]["AssetLocationKey"]);
			return LoadByKey();
		}

		/// <summary>Empties every location field.</summary>
		public Result Clear()
		{
			Area = SubArea = District = Location = MapNumber = string.Empty;
			Parcel.ParcelID = string.Empty;
			Parcel.ParcelKey = 0;
			XCoordinate = YCoordinate = ZCoordinate = 0;
			return Result.Success;
		}
	}
}
