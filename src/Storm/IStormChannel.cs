using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Storm channel asset, a line between two storm assets.</summary>
	public interface IStormChannel : IComponent
	{
		/// <summary>Key of the asset.</summary>
		int AssetKey { get; set; }

		/// <summary>Unit ID of the asset.</summary>
		string ID { get; set; }

		/// <summary>Adds the asset with its collections.</summary>
		Result AddAsset();

		/// <summary>Unit ID of the upstream end (copied from UnitIDAsset.ID).</summary>
		string ID2 { get; set; }

		/// <summary>Parallel line number that tells apart lines between the same two ends.</summary>
		string ParallelLineNumber { get; set; }

		/// <summary>Asset at the upstream end.</summary>
		IStormAssetReference UnitIDAsset { get; set; }

		/// <summary>Asset at the downstream end.</summary>
		IStormAssetReference UnitID2Asset { get; set; }

		/// <summary>Asset type of UnitIDAsset.</summary>
		IAssetType UnitIDType { get; set; }

		/// <summary>Asset type of UnitID2Asset.</summary>
		IAssetType UnitID2Type { get; set; }
	}
}
