using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the severity search: searches the severities of m_MONIKER of the parent inspection type m_ParentKey,
	/// narrowed to the observation code m_ObsCode when one is given. A code typed in narrows the list; Open on a row
	/// returns the severity's key.
	/// </summary>
	public class AssetObsSeveritySearchApplet : Welririx.Search.SearchApplet
	{
		/// <summary>Key of the parent inspection type.</summary>
		protected int m_ParentKey;

		/// <summary>Observation code the severities are narrowed to (blank: all).</summary>
		protected string m_ObsCode;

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

		/// <summary>Lists the severities of the inspection type with the key, of the observation code when one is given.</summary>
		public Result InitView(int p_ParentKey, string p_ObsCode)
		{
			m_ParentKey = p_ParentKey;
			m_ObsCode = p_ObsCode;
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetObsSeveritySearch.ascx");
			SetViewTabTitle("Severities");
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
			if (l_Code.Length > 0) ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", m_BIND + ".Code", ComparisonOperator.BEGINS, l_Code));
			return PerformSearch(ops, false);
		}
	}
}
