using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Link component of a storm lift station: a component type linked to the station.</summary>
	public class STLSLinkComponent : BusinessComponent, ISTLSLinkComponent
	{
		private int m_AssetKey;

		public STLSLinkComponent()
		{
			ComponentType = new StormCode();
		}

		[ComponentKey]
		public int LinkKey { get; set; }

		/// <summary>The lift station the link belongs to (its key is stored as AssetKey).</summary>
		public IAsset Asset { get; set; }

		/// <summary>Key of the lift station: the Asset's key while one is set.</summary>
		public int AssetKey
		{
			get { return Asset == null ? m_AssetKey : Asset.AssetKey; }
			set { m_AssetKey = value; }
		}

		[Nested]
		public IStormCode ComponentType { get; set; }

		/// <summary>Loads the link of the asset with the component type code.</summary>
		public override Result Load()
		{
			var l_Where = new DBOperativeCollection();
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STLSLinkComponent.AssetKey", AssetKey));
			l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", "STLSLinkComponent.ComponentType.Code", ComponentType.Code));
			var l_Rows = Search(GetType(), l_Where, "\"LinkKey\"");
			if (l_Rows.Rows.Count == 0) return Result.NoDataFound;
			LinkKey = Converter.CastToInt(l_Rows.Rows[0]["LinkKey"]);
			return LoadByKey();
		}

		public Result DeleteLinkComponent()
		{
			return Delete();
		}
	}
}
