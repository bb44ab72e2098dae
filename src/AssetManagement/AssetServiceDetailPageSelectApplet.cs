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
	public class AssetServiceDetailPageSelectApplet : Welririx.Search.SearchApplet
	{
		/// <summary>Bind name of the searched component in the result grid.</summary>
		protected virtual string m_BIND
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the searched component.</summary>
		protected virtual string m_MONIKER
		{
			get { return string.Empty; }
		}

		/// <summary>Opens the search, which lists every page at once.</summary>
		public override Result InitView()
		{
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetServiceDetailPageSelect.ascx");
			SetViewTabTitle("Detail pages");
			return r;
		}

		protected override Result InitialLoad()
		{
			Grid l_Grid = FindControl<Grid>("sGrid");
			if (l_Grid != null)
			{
				l_Grid.State.Moniker = m_MONIKER;
				l_Grid.OnDoubleClickRuleId = "SelectRecord";
			}
			return base.InitialLoad();
		}

		/// <summary>Lists the pages whose code begins with the code typed in (all when none is).</summary>
		public override Result PerformSearch()
		{
			var l_Ops = new DBOperativeCollection();
			string l_Code = Converter.CastToString(GetControlValue("ebCode")).Trim();
			if (l_Code.Length > 0) l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", m_BIND + ".Code", ComparisonOperator.BEGINS, l_Code));
			return PerformSearch(l_Ops, false);
		}
	}
}
