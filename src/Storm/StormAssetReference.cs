using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// A reference from a Storm component to another asset. Setting the unit ID finds the asset of that ID in
	/// the shared Asset table (the first added when several types use the ID) and takes its key and type;
	/// an ID no asset has leaves key 0.
	/// </summary>
	public class StormAssetReference : BusinessComponent, IStormAssetReference
	{
		private string m_ID;

		public StormAssetReference()
		{
			AssetType = new AssetTypeInfo();
		}

		[ComponentKey]
		public int AssetKey { get; set; }

		public string ID
		{
			get { return m_ID; }
			set
			{
				if (value == m_ID) return;
				m_ID = value;
				AssetKey = 0;
				AssetType.AssetType = 0;
				AssetType.ComponentTypeCode = null;
				if (string.IsNullOrEmpty(value)) return;
				var l_Where = new DBOperativeCollection();
				l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "Asset.ID", value));
				DataTable l_Rows = Search(typeof(Asset), l_Where, "\"AssetKey\"");
				if (l_Rows.Rows.Count == 0) return;
				AssetKey = Converter.CastToInt(l_Rows.Rows[0]["AssetKey"]);
				AssetType.AssetType = Converter.CastToInt(l_Rows.Rows[0]["AssetType_AssetType"]);
				AssetType.ComponentTypeCode = l_Rows.Rows[0]["AssetType_ComponentTypeCode"].CastToString();
			}
		}

		public IAssetType AssetType { get; set; }
	}
}
