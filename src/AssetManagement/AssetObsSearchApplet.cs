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

		/// <summary>Runs the search with the where conditions ops added.</summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection ops)
		{
			Result r = Result.Success;
			r += base.PerformSearch();
			return r;
		}
	}
}
