using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Constants of the asset management layer.</summary>
	public static class Constants
	{
		/// <summary>Asset type codes.</summary>
		public enum ASSETTYPE
		{
			/// <summary>Storm manhole (STMH).</summary>
			StormManhole = 30
		}
	}
}
