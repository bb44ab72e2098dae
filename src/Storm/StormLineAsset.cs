using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Base of the Storm line assets (channel, main) that run between two other assets. A line is known by
	/// its two ends, their types and its parallel line number, so LoadByID loads by those.
	/// </summary>
	public abstract class StormLineAsset : Asset
	{
		protected StormLineAsset()
		{
			UnitIDAsset = new StormAssetReference();
			UnitID2Asset = new StormAssetReference();
		}

		/// <summary>Unit ID of the other end (copied from UnitID2Asset.ID).</summary>
		public string ID2 { get; set; }
		public string ParallelLineNumber { get; set; }
		[Nested]
		public IStormAssetReference UnitIDAsset { get; set; }
		[Nested]
		public IStormAssetReference UnitID2Asset { get; set; }

		/// <summary>Asset type of UnitIDAsset (the same object).</summary>
		[Nested]
		public IAssetType UnitIDType
		{
			get { return UnitIDAsset.AssetType; }
			set { UnitIDAsset.AssetType = value; }
		}

		/// <summary>Asset type of UnitID2Asset (the same object).</summary>
		[Nested]
		public IAssetType UnitID2Type
		{
			get { return UnitID2Asset.AssetType; }
			set { UnitID2Asset.AssetType = value; }
		}

		/// <summary>Loads the line with the same two ends, end types and parallel line number.</summary>
		public override Result LoadByID()
		{
			string l_Table = GetType().Name;
			var l_Where = new DBOperativeCollection();
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_Table + ".UnitIDAsset.AssetKey", UnitIDAsset.AssetKey));
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_Table + ".UnitID2Asset.AssetKey", UnitID2Asset.AssetKey));
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_Table + ".UnitIDType.AssetType", UnitIDType.AssetType));
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_Table + ".UnitID2Type.AssetType", UnitID2Type.AssetType));
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_Table + ".ParallelLineNumber", ParallelLineNumber ?? ""));
			return LoadWhere(l_Where);
		}
	}
}
