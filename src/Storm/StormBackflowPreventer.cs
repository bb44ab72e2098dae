/*
 * Backflow preventer asset: the constructor sets its asset type and the STBF prefix; the size, its
 * unit and the responsibility are plain properties.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm backflow preventer asset.</summary>
	public class StormBackflowPreventer : Asset, IStormBackflowPreventer
	{
		public StormBackflowPreventer()
		{
			SetAssetType(Welririx.AssetManagement.AssetType.StormBackflowPreventer, "STBF");
		}

		public double Size { get; set; }
		public string SizeUOM { get; set; }
		public string Responsibility { get; set; }
	}
}
