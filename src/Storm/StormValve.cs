using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm valve asset.</summary>
	public class StormValve : Asset
	{
		public StormValve()
		{
			SetAssetType((Welririx.AssetManagement.AssetType)(int)AssetTypes.STORMVALVE, "STV");
		}
	}
}
