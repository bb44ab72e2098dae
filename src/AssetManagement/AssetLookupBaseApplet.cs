using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the asset lookup (search) applets: registers the search component of AssetMoniker in CompList
	/// under the key the subclass passes to SetDefaultValues(object) and shows the lookup control of InitView(string).
	/// The search lists the assets of the result grid's table that meet the criteria of the control; the status
	/// chosen adds "not expired" (Active) or "expired by today" (Expired). Opening a found asset starts the
	/// asset's info viewer, Storm&lt;Asset&gt;InfoViewerApplet named after the lookup, with the asset key.
	/// </summary>
	public class AssetLookupBaseApplet : Welririx.Search.SearchApplet
	{
		private const string m_CONNECTION = "AssetManagement.Storm";
		private const string m_ACTIVE = "Active";
		private const string m_EXPIRED = "Expired";

		/// <summary>Moniker of the asset component the lookup searches.</summary>
		protected virtual string AssetMoniker
		{
			get { return string.Empty; }
		}

		/// <summary>The info viewer applet of the asset: LookupStorm&lt;Asset&gt; opens Storm&lt;Asset&gt;InfoViewerApplet.</summary>
		private string InfoViewerApplet
		{
			get { return GetType().Namespace + "." + GetType().Name.Substring("Lookup".Length) + "InfoViewerApplet"; }
		}

		/// <summary>Sets the defaults and registers the search component under the CompList key asset.</summary>
		protected Result SetDefaultValues(object asset)
		{
			Result r = Result.Success;
			r += base.SetDefaultValues();
			if (r.IsSuccess) r += CompList.Add(AssetMoniker, Converter.CastToString(asset));
			return r;
		}

		/// <summary>Opens the lookup control url; the search runs when the user asks for it.</summary>
		public Result InitView(string url)
		{
			return InitView(true, false, url);
		}

		/// <summary>A double-click on a found asset opens it, where the asset type has an info viewer.</summary>
		protected override Result InitialLoad()
		{
			Result r = Result.Success;
			r += base.InitialLoad();
			GridState l_Grid = ResultGrid();
			if (l_Grid != null && GetType().Assembly.GetType(InfoViewerApplet) != null) l_Grid.OnDoubleClickRuleId = "SelectRecord";
			return r;
		}

		/// <summary>
		/// Lists the assets that meet the criteria and the status chosen (none: any status); when none does, the
		/// list is empty and a message says so.
		/// </summary>
		public override Result PerformSearch()
		{
			Result r = Result.Success;
			DBOperativeCollection l_Ops = new DBOperativeCollection();
			string l_Table = AssetMoniker.Substring(AssetMoniker.LastIndexOf('.') + 1);
			string l_Status = GetControlValueContaining<string>("ddbStatus");
			if (l_Status == m_ACTIVE) r += AddExpireOperative(l_Ops, m_CONNECTION, l_Table);
			else if (l_Status == m_EXPIRED) l_Ops.Add(new IDOperativeByCommonID(m_CONNECTION, l_Table + ".ExpireDate", ComparisonOperator.LessThanOrEquals, ServerApplication.GetDateToday()));
			r += PerformSearch(l_Ops, false);
			if (r.IsSuccess && r.IsNoDataFound) r += OpenMessageBox(GetLocalString("NoAssetsFound"));
			return r;
		}

		/// <summary>Opens the asset of the row in its info viewer.</summary>
		public override Result SelectRecord(string key)
		{
			return CallChildApplet(InfoViewerApplet, null, Converter.CastToInt(key));
		}
	}
}
