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
	public class AssetObsSearchApplet : Welririx.Search.SearchApplet
	{
		/// <summary>Key of the parent inspection type.</summary>
		protected int m_ParentKey;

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

		/// <summary>Lists the observations of the inspection type with the key.</summary>
		public override Result InitView(object p_ParentKey)
		{
			m_ParentKey = Converter.CastToInt(p_ParentKey);
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetObsSearch.ascx");
			SetViewTabTitle("Observations");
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

		/// <summary>Runs the search with the where conditions ops added, and the code typed in.</summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection ops)
		{
			string l_Code = Converter.CastToString(GetControlValue("ebCode")).Trim();
			if (l_Code.Length > 0) ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", m_BIND + ".ObservationCode", ComparisonOperator.BEGINS, l_Code));
			return PerformSearch(ops, false);
		}
	}
}
