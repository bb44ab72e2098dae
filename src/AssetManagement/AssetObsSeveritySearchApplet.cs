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
	/// narrowed to the observation code m_ObsCode when one is given.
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

		/// <summary>Runs the search with the where conditions ops added.</summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection ops)
		{
			Result r = Result.Success;
			r += base.PerformSearch();
			return r;
		}
	}
}
