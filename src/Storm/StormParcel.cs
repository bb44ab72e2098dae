using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>The parcel a Storm asset stands on.</summary>
	public class StormParcel : BusinessComponent, IStormParcel
	{
		public string ParcelID { get; set; }
		[ComponentKey]
		public int ParcelKey { get; set; }
	}
}
