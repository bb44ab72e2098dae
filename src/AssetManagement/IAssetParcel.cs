using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Parcel an asset location lies on.</summary>
	public interface IAssetParcel : IComponent
	{
		/// <summary>Parcel ID as shown to the user.</summary>
		string ParcelID { get; set; }

		/// <summary>Key of the parcel.</summary>
		int ParcelKey { get; set; }
	}
}
