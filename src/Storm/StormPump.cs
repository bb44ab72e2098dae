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
	}
}
