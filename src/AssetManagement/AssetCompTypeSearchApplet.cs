using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the component-type search: searches the component types of m_MONIKER (bound as m_BIND, code path m_COMPTYPE)
	/// linked to the asset through m_MON_ASSETLINK and to the inspection type through m_MON_INSPTYPECOMP.
	/// A code typed in narrows the list; Open on a row returns the component type's code (its key).
	/// </summary>
	public class AssetCompTypeSearchApplet : AssetCodeSearchApplet
	{
		/// <summary>Keys of the inspection type and of the asset whose component types are listed.</summary>
		private int m_InspType;
		private int m_Asset;

		/// <summary>Field path of the component type code.</summary>
		protected virtual string m_COMPTYPE
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the asset link component.</summary>
		protected virtual string m_MON_ASSETLINK
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type component link.</summary>
		protected virtual string m_MON_INSPTYPECOMP
		{
			get { return string.Empty; }
		}

		/// <summary>Lists the component types of the inspection type and of the asset with the keys.</summary>
		public Result InitView(int p_InspType, int p_AssetKey)
		{
			m_InspType = p_InspType;
			m_Asset = p_AssetKey;
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetCompTypeSearch.ascx");
			SetViewTabTitle("Component types");
			return r;
		}

		/// <summary>
		/// Lists the component types linked to the inspection type or to the asset whose code begins with the code typed in
		/// (none when nothing is linked).
		/// </summary>
		public override Result PerformSearch()
		{
			var l_Codes = new DBOperativeCollection();
			AddLinkedCodes(l_Codes, m_MON_INSPTYPECOMP, "InspectionType.InspectionType", m_InspType);
			AddLinkedCodes(l_Codes, m_MON_ASSETLINK, "AssetKey", m_Asset);
			if (l_Codes.Count == 0) l_Codes.Add(new IDOperativeByCommonID("AssetManagement.Storm", m_BIND + ".Code", "null"));
			var l_Ops = new DBOperativeCollection();
			l_Ops.Add(new IDOpNestCollection(l_Codes, Concatinator.OR_With_Next, Concatinator.AND_With_Next));
			return SearchByCode(l_Ops, "Code");
		}

		/// <summary>Adds "code equals" for each component type code (m_COMPTYPE) of the link moniker's rows whose field has the value.</summary>
		private void AddLinkedCodes(DBOperativeCollection p_Codes, string p_LinkMoniker, string p_Field, int p_Value)
		{
			Type l_Link = TypeFinder.Find(p_LinkMoniker);
			if (l_Link == null) return;
			var l_Ops = new DBOperativeCollection();
			l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", l_Link.Name + "." + p_Field, p_Value));
			string l_Column = m_COMPTYPE.Replace('.', '_');
			foreach (DataRow l_Row in BusinessComponent.Search(l_Link, l_Ops, null).Rows)
			{
				p_Codes.Add(new IDOperativeByCommonID("AssetManagement.Storm", m_BIND + ".Code", Converter.CastToString(l_Row[l_Column])));
			}
		}
	}
}
