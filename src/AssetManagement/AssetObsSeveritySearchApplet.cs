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
	public class AssetObsSeveritySearchApplet : AssetCodeSearchApplet
	{
		/// <summary>Key of the parent inspection type.</summary>
		protected int m_ParentKey;

		/// <summary>Observation code the severities are narrowed to (blank: all).</summary>
		protected string m_ObsCode;

		/// <summary>Lists the severities of the inspection type with the key, of the observation code when one is given.</summary>
		public Result InitView(int p_ParentKey, string p_ObsCode)
		{
			m_ParentKey = p_ParentKey;
			m_ObsCode = p_ObsCode;
			Result r = InitView(true, true, PagePath + "/../AssetManagementApplet/AssetObsSeveritySearch.ascx");
			SetViewTabTitle("Severities");
			return r;
		}

		/// <summary>Runs the search with the where conditions ops added, and the code typed in.</summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection ops)
		{
			return SearchByCode(ops, "Code");
		}
	}
}
