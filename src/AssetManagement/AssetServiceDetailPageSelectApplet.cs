using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the detail page select: searches the components of m_MONIKER, bound in the grid as m_BIND;
	/// Open on a row returns its code.
	/// </summary>
	public class AssetServiceDetailPageSelectApplet : AssetCodeSearchApplet
	{
		/// <summary>Opens the search, which lists every page at once.</summary>
		public override Result InitView()
		{
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetServiceDetailPageSelect.ascx");
			SetViewTabTitle("Detail pages");
			return r;
		}

		/// <summary>Lists the pages whose code begins with the code typed in (all when none is).</summary>
		public override Result PerformSearch()
		{
			return SearchByCode(new DBOperativeCollection(), "Code");
		}
	}
}
