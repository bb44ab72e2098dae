using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the observation search: searches the observations of m_MONIKER of the parent inspection type m_ParentKey.
	/// A code typed in narrows the list; Open on a row returns the observation's key.
	/// </summary>
	public class AssetObsSearchApplet : AssetCodeSearchApplet
	{
		/// <summary>Key of the parent inspection type.</summary>
		protected int m_ParentKey;

		/// <summary>Lists the observations of the inspection type with the key.</summary>
		public override Result InitView(object p_ParentKey)
		{
			m_ParentKey = Converter.CastToInt(p_ParentKey);
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetObsSearch.ascx");
			SetViewTabTitle("Observations");
			return r;
		}

		/// <summary>Runs the search with the where conditions ops added, and the code typed in.</summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection ops)
		{
			return SearchByCode(ops, "ObservationCode");
		}
	}
}
