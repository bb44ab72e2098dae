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
	}
}
