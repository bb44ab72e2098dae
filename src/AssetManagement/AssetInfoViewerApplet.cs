using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the tabbed asset information viewer: InitInfoViewer sets up the viewer for an asset key,
	/// InitialLoad(key, type) loads the shared tabs, DefaultUpdateRule saves, the Info Next/Previous buttons page
	/// through the assets of the viewer's class (in key order); the subclass names its page and the applets it launches.
	/// </summary>
	public class AssetInfoViewerApplet : ChildVisualApplet
	{
		private const string m_COMPONENTNAME = "InfoViewerComponentName";
		private const string m_CONNECTION = "AssetManagement.Storm";
		private const string m_SAFETYMESSAGES = "gdSafetyMessage";

		/// <summary>Asset type code of the asset shown, from InitialLoad(key, type).</summary>
		private int m_AssetType;

		/// <summary>Create-asset applet of the asset.</summary>
		protected virtual string m_APP_CREATEASSET
		{
			get { return string.Empty; }
		}

		/// <summary>Create service inspection applet of the asset.</summary>
		protected virtual string m_APP_CREATESERVINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Create condition inspection applet of the asset.</summary>
		protected virtual string m_APP_CREATECONDINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Create component inspection applet of the asset.</summary>
		protected virtual string m_APP_CREATECOMPINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Url of the info viewer page.</summary>
		protected virtual string m_PAGE_INFOVIEWER
		{
			get { return string.Empty; }
		}

		/// <summary>Key of the asset shown in the viewer.</summary>
		protected int m_AssetKey;

		/// <summary>The asset shown: the CompList entry InitInfoViewer named.</summary>
		private Asset ViewedAsset
		{
			get { return CompList.GetByID(Converter.CastToString(GetStateValue(m_COMPONENTNAME))) as Asset; }
		}

		/// <summary>First display of the viewer page, or a tab filled, with the controls id: the unit drop-downs it holds are filled here.</summary>
		protected virtual Result InitialLoad(string id)
		{
			return Result.Success;
		}

		/// <summary>First display of the viewer of asset assetKey of type code assetType: fills the unit drop-downs of the page and its first tab.</summary>
		protected Result InitialLoad(int assetKey, int assetType)
		{
			m_AssetKey = assetKey;
			m_AssetType = assetType;
			return InitialLoad(Page == null ? string.Empty : Page.ViewPage);
		}

		/// <summary>Sets up the viewer for asset key key, whose component is CompList entry compId (kept in state InfoViewerComponentName).</summary>
		protected void InitInfoViewer(object key, string compId)
		{
			m_AssetKey = Converter.CastToInt(key);
			SaveStateValue(m_COMPONENTNAME, compId);
		}

		/// <summary>Loads the control url into tab tabKey of the tab pane sourceId, then fills the unit drop-downs it holds.</summary>
		public new Result FillTab(string sourceId, string tabKey, string url)
		{
			Result r = Result.Success;
			r += base.FillTab(sourceId, tabKey, url);
			r += InitialLoad(tabKey);
			return r;
		}

		/// <summary>Saves the asset shown when the page's required fields are filled.</summary>
		public virtual Result DefaultUpdateRule()
		{
			Result r = Result.Success;
			if (!ValidatePageControls()) return r;
			Asset l_Asset = ViewedAsset;
			if (l_Asset == null) return new Result(this, 30190, ResultSeverity.Error, "No asset to save");
			r += l_Asset.Update();
			if (r.IsSuccess)
			{
				string l_Message = "SuccessUpdated";
				r += LoadLocalString(ref l_Message, "SuccessUpdated");
				OpenMessageBox(l_Message);
			}
			return r;
		}

		/// <summary>Shows the asset of the viewer's class with the next higher key.</summary>
		public virtual Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			return ShowRecord(true);
		}

		/// <summary>Shows the asset of the viewer's class with the next lower key.</summary>
		public virtual Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			return ShowRecord(false);
		}

		/// <summary>Rule of the Next button.</summary>
		public Result InfoNextRule()
		{
			return InfoNextButtonClicked(null, false);
		}

		/// <summary>Rule of the Previous button.</summary>
		public Result InfoPreviousRule()
		{
			return InfoPreviousButtonClicked(null, false);
		}

		/// <summary>
		/// Loads the neighbour of the asset shown (next: the next higher key, else the next lower) into the viewer's
		/// component and refills the grids bound to it; at either end the asset stays and a message says so.
		/// </summary>
		private Result ShowRecord(bool p_Next)
		{
			Result r = Result.Success;
			Asset l_Asset = ViewedAsset;
			if (l_Asset == null) return new Result(this, 30191, ResultSeverity.Error, "No asset shown");
			DBOperativeCollection l_Where = new DBOperativeCollection();
			l_Where.Add(new IDOperativeByCommonID(m_CONNECTION, l_Asset.GetType().Name + ".AssetKey", p_Next ? ComparisonOperator.G : ComparisonOperator.L, l_Asset.AssetKey));
			DataTable l_Rows = BusinessComponent.Search(l_Asset.GetType(), l_Where, "\"AssetKey\"" + (p_Next ? "" : " DESC"));
			if (l_Rows.Rows.Count == 0)
			{
				string l_Message = p_Next ? "NoNextRecord" : "NoPreviousRecord";
				r += LoadLocalString(ref l_Message, l_Message);
				OpenMessageBox(l_Message);
				return r + Result.NoDataFound;
			}
			l_Asset.AssetKey = Converter.CastToInt(l_Rows.Rows[0]["AssetKey"]);
			r += l_Asset.LoadByKey();
			m_AssetKey = l_Asset.AssetKey;
			if (Page != null) RefreshBoundGrids(Page);
			return r;
		}

		/// <summary>Refills the grids under p_Parent that show a collection of the components (Bind).</summary>
		private void RefreshBoundGrids(System.Web.UI.Control p_Parent)
		{
			foreach (System.Web.UI.Control l_Ctl in p_Parent.Controls)
			{
				Grid l_Grid = l_Ctl as Grid;
				if (l_Grid != null && !string.IsNullOrEmpty(l_Grid.State.Bind)) l_Grid.State.Refresh(true);
				RefreshBoundGrids(l_Ctl);
			}
		}

		/// <summary>Opens the create service inspection applet for the asset shown.</summary>
		public Result CreateServiceInspRule()
		{
			return CallChildApplet(m_APP_CREATESERVINSP, null, m_AssetKey);
		}

		/// <summary>Opens the create-asset wizard for a new asset like the one shown.</summary>
		public Result CreateAssetRule()
		{
			return CallChildApplet(m_APP_CREATEASSET, null, m_AssetKey);
		}

		/// <summary>True when another asset of the same class has the ID of asset (for lines: the same ends and parallel line number).</summary>
		protected bool IsDuplicateID(object asset)
		{
			Asset l_Asset = asset as Asset;
			if (l_Asset == null) return false;
			Asset l_Other = (Asset)NewComponent(l_Asset.GetType().FullName);
			l_Other.CopyFrom(l_Asset, true);
			Result r = l_Other.LoadByID();
			return r.IsSuccess && !r.IsNoDataFound && l_Other.AssetKey != l_Asset.AssetKey;
		}

		/// <summary>Fills the safety message grid of the associated tab with the messages of the asset type.</summary>
		protected Result LoadSafetyMessageCollection()
		{
			return SafetyMessage.FillGrid(FindControl(m_SAFETYMESSAGES) as Grid, m_AssetType);
		}

		/// <summary>
		/// Fills the grid of mains flowing into (downstream end) and out of (upstream end) asset assetKey: the
		/// grid on the page, else the state of the grid shown before; neither, nothing.
		/// </summary>
		protected Result LoadInOutMainsGrid(int assetKey, Grid grid, GridState state)
		{
			GridState l_State = grid != null ? grid.State : state;
			if (l_State == null) return Result.Success;
			DataTable l_Table = new DataTable();
			l_Table.Columns.Add("gcAssetsKey", typeof(int));
			l_Table.Columns.Add("gcDirection", typeof(string));
			l_Table.Columns.Add("gcFromID", typeof(string));
			l_Table.Columns.Add("gcToID", typeof(string));
			l_Table.Columns.Add("gcParLineNo", typeof(string));
			foreach (string l_End in new[] { "UnitID2Asset", "UnitIDAsset" })
			{
				DBOperativeCollection l_Where = new DBOperativeCollection();
				l_Where.Add(new IDOperativeByCommonID(m_CONNECTION, "StormMain." + l_End + ".AssetKey", assetKey));
				foreach (DataRow l_Main in BusinessComponent.Search(typeof(Welririx.AssetManagement.Storm.StormMain), l_Where, "\"AssetKey\"").Rows)
				{
					l_Table.Rows.Add(l_Main["AssetKey"], l_End == "UnitID2Asset" ? "In" : "Out", l_Main["UnitIDAsset_ID"], l_Main["UnitID2Asset_ID"], l_Main["ParallelLineNumber"]);
				}
			}
			l_State.AddData(l_Table, false);
			return Result.Success;
		}

		/// <summary>
		/// Fills the unit drop-down ddbName with the units of category (LENGTH, AREA, VOLUME, WEIGHT); a drop-down
		/// that the page and its loaded tabs do not hold is left alone.
		/// </summary>
		protected Result LoadUOMDropDownBox(string ddbName, string category)
		{
			return AssetManagementApplet.LoadUOMDropDownBox(this, ddbName, category);
		}
	}
}
