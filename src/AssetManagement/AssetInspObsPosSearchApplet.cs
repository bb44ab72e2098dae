using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the observation-position search: searches the positions of m_MONIKER, bound as m_BIND.
	/// A code typed in narrows the list; Open on a row returns the position's code (its key).
	/// </summary>
	public class AssetInspObsPosSearchApplet : AssetCodeSearchApplet
	{
		/// <summary>Lists every position.</summary>
		public override Result InitView()
		{
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetInspObsPosSearch.ascx");
			SetViewTabTitle("Positions");
			return r;
		}

		/// <summary>Lists the positions whose code begins with the code typed in (all when none is).</summary>
		public override Result PerformSearch()
		{
			return SearchByCode(new DBOperativeCollection(), "Code");
		}
	}
}
