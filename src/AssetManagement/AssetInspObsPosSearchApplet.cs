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
	public class AssetInspObsPosSearchApplet : Welririx.Search.SearchApplet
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

		/// <summary>Lists every position.</summary>
		public override Result InitView()
		{
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetInspObsPosSearch.ascx");
			SetViewTabTitle("Positions");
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

		/// <summary>Lists the positions whose code begins with the code typed in (all when none is).</summary>
		public override Result PerformSearch()
		{
			var l_Ops = new DBOperativeCollection();
			string l_Code = Converter.CastToString(GetControlValue("ebCode")).Trim();
			if (l_Code.Length > 0) l_Ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", m_BIND + ".Code", ComparisonOperator.BEGINS, l_Code));
			return PerformSearch(l_Ops, false);
		}
	}
}
