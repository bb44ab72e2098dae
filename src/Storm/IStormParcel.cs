using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>The parcel a Storm meter stands on.</summary>
	public interface IStormParcel : IComponent
	{
		/// <summary>Parcel ID as shown to the user.</summary>
		string ParcelID { get; set; }

		/// <summary>Key of the parcel.</summary>
		int ParcelKey { get; set; }
	}
}
