using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Parcel an asset location lies on.</summary>
	public class AssetParcel : BusinessComponent, IAssetParcel
	{
		public string ParcelID { get; set; }
		[ComponentKey]
		public int ParcelKey { get; set; }
	}
}
