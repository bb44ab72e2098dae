using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection pick lists: searches the components of m_MONIKER, bound in the result grid as m_BIND,
	/// narrowed to the code typed in; Open on a row returns its key.
	/// </summary>
	public class AssetCodeSearchApplet : Welririx.Search.SearchApplet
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

		/// <summary>Runs the search with the conditions ops, and the field p_Field beginning with the code typed in.</summary>
		protected Result SearchByCode(DBOperativeCollection ops, string p_Field)
		{
			string l_Code = Converter.CastToString(GetControlValue("ebCode")).Trim();
			if (l_Code.Length > 0) ops.Add(new IDOperativeByCommonID("AssetManagement.Storm", m_BIND + "." + p_Field, ComparisonOperator.BEGINS, l_Code));
			return PerformSearch(ops, false);
		}
	}
}
