using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Asset type codes under the names the manhole and main applets use.</summary>
	public enum AssetTypeEnum
	{
		/// <summary>Storm manhole (STMH).</summary>
		StormManholeAsset = 30,

		/// <summary>Storm main (STMN).</summary>
		StormMainAsset = 31
	}
}
