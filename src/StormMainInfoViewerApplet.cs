/*
 * Runs the info viewer for a storm main. SetDefaultValues registers a StormMain component,
 * InitView loads it by key and opens the viewer window, and InitialLoad tags the tab pages and
 * preloads the Location tab and the length unit drop-downs. Tab rules fill each tab on demand, and
 * the Services and Storm Inlets tabs then fill their grids from collections filtered to the
 * current main's m_AssetKey. Next and Previous reload whichever of those two grids is on the view.
 * DefaultUpdateRule validates child applets, copies endpoint types and IDs onto the main, and
 * saves only when the ID is not a duplicate and the two endpoints differ.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Common;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Common;
using Welririx.AssetManagement.WorkOrder;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Base class:       Welririx.AssetManagement.AssetInfoViewerApplet
	/// Desc: Info viewer for Storm Mains.
	/// </summary>
	public class StormMainInfoViewerApplet : AssetInfoViewerApplet
	{
		#region Initialize Constants

		/// <summary>
		/// Key of the StormMain component in CompList. InitView, InitialLoad and DefaultUpdateRule
		/// all look the component up by this key, so it must match the key used in
		/// SetDefaultValues.
		/// </summary>
		private const string m_ASSET = "StormMain";

		/// <summary>
		/// These overrides give the base viewer the applet names for creating service inspections,
		/// creating condition inspections and editing the storm main asset.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMNCreateServiceInspApplet";
			}
		}

		protected override string m_APP_CREATECONDINSP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMNCreateConditionInspectionApplet";
			}
		}

		protected override string m_APP_CREATEASSET
		{
			get
			{
				return "Welririx.AssetManagement.Storm.StormMainApplet";
			}
		}

		/// <summary>
		/// This is the same page path that InitView opens directly.
		/// </summary>
		protected override string m_PAGE_INFOVIEWER
		{
			get
			{
				return PagePath + "/StormMain/StormMainInfoViewer.aspx";
			}
		}

		#endregion

		#region Startup
		/// <summary>
		/// Sets the Default Values for the Applet
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				// The base defaults run before the main component is added. If either step throws,
				// the error box is shown and the method returns the base result, or Success if the
				// base call itself threw.
				result = base.SetDefaultValues();
				CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormMain", Context.CurrentUser), m_ASSET);
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}

		
		/// <summary>
		/// Open a new InfoViewer Window for specified Asset
		/// </summary>
		/// <param name="objKey">Storm Main Pk</param>
		/// <returns></returns>
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				// The base viewer is prepared with the key and component ID before the component
				// is loaded.
				base.InitInfoViewer(objKey, m_ASSET);
				// objKey is converted to the integer asset key that LoadByKey uses on the next
				// lines.
				int key = Converter.CastToInt(objKey);
				IStormMain obj = (IStormMain)CompList.GetByID(m_ASSET);
				obj.AssetKey = key; 
				result = obj.LoadByKey();
		
				// The window opens only when the load succeeds. Otherwise the user sees a message
				// and the failed load result is returned to the caller.
				if (result.IsSuccess)
				{
					result = OpenWindow(PagePath + "/StormMain/StormMainInfoViewer.aspx", Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Storm Main.");
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}

		/// <summary> 
		/// The Default Loading Rule    
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
            // If the tab pane is not on the page, tab setup is skipped but the asset-specific load
            // below still runs.
            TabPane objTPViewer = (TabPane)FindControl("TPViewer");

			//set all the tabs' applet id
			if (objTPViewer != null)
			{
                foreach (TabPage objTabPage in objTPViewer.Controls)
				{
					// Every tab page is tagged with this applet's instance ID.
					objTabPage.AppletId = VContext.InstanceId;

                    // Only the Location tab has its content loaded here. Tabs with any other
                    // Method value fall through the switch and stay unloaded.
                    switch (objTabPage.Method)
					{
						case "Rule_swpLocation":
							result = objTabPage.LoadContent(PagePath + "/StormMain/STMNViewer_Location.ascx");
							break;						
					}
				}
			}

			// When no component is stored under m_ASSET, the asset-specific load is skipped and
			// only the tab result is returned.
			IStormMain stormMain = (IStormMain)CompList.GetByID(m_ASSET);
			if (stormMain != null)
			{
				// The key-and-type overload receives the main's asset key and the storm main asset
				// type, and its result is combined with the tab result.
				result += InitialLoad(stormMain.AssetKey, (int)AssetTypeEnum.StormMainAsset);
			}
			return result;
		}

		/// <summary> 
		/// The Default Loading Rule    
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;
			// All ten unit-of-measure drop-downs are filled from the LENGTH category, each outcome
			// is combined into result, and only then does the base load run.
			result += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbSlopeUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbUDepthUOM", "LENGTH");
 			result += LoadUOMDropDownBox("ddbDDepthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbUElevUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbDElevUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbJtLengthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbGWLevelUOM", "LENGTH");

			result += base.InitialLoad(id);
			return result;
		}

		#endregion

		#region Flow Control

		/// <summary>
		/// The Update logic for the Click of the next button
		/// </summary>
		/// <returns></returns>
		public override Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			Result result = Result.Success;
			// The base navigation result replaces the initial Success, and a grid reloads only
			// when that result succeeded.
			result = base.InfoNextButtonClicked(val, windowClosed);
			//load info viewer grids
			string gridID = GetDecoratedName("gdServiceConnections");
			// A null decorated name means the service connections grid is not on the current view.
			// Only then is the storm inlets grid checked, so a click reloads at most one of the
			// two grids.
			if (gridID != null)
			{
				GridState gd = (GridState)GetControlValue(gridID);
				if (gd != null && result.IsSuccess)
				{
					result += LoadServiceConnectionsGrid();
				}
			}
			else 
			{
				gridID = GetDecoratedName("gdStormInlets");
				if (gridID != null)
				{
					GridState gd = (GridState)GetControlValue(gridID);
					if (gd != null && result.IsSuccess)
					{
						result += LoadStormInletsGrid();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// The Update logic for the Click of the previous button
		/// </summary>
		/// <returns></returns>
		public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			Result result = Result.Success;
			result = base.InfoPreviousButtonClicked(val, windowClosed);
			//load info viewer grids
			string gridID = GetDecoratedName("gdServiceConnections");
			// Works the same way as InfoNextButtonClicked: service connections take priority, and
			// storm inlets are tried only when that grid name is null.
			if (gridID != null)
			{
				GridState gd = (GridState)GetControlValue(gridID);
				if (gd != null && result.IsSuccess)
				{
					result += LoadServiceConnectionsGrid();
				}
			}
			else 
			{
				gridID = GetDecoratedName("gdStormInlets");
				if (gridID != null)
				{
					GridState gd = (GridState)GetControlValue(gridID);
					if (gd != null && result.IsSuccess)
					{
						result += LoadStormInletsGrid();
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Save
		/// </summary>
		/// <returns></returns>
		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;
			// The save goes ahead only when child validation succeeds with Information severity.
			// Any other validation result is returned as it stands.
			result = ValidateChildApplets();
			if (result.IsSuccess && result.Severity == ResultSeverity.Information)
			{
				// If the component is missing, nothing is saved and the validation result is
				// returned.
				IStormMain obj = (IStormMain)CompList.GetByID(m_ASSET);
				if (obj != null)
				{
					//set the asset types
					obj.UnitIDType = obj.UnitIDAsset.AssetType;
					obj.UnitIDAsset = obj.UnitIDAsset;
					// The endpoint types are read from both UnitIDAsset and UnitID2Asset, so both
					// endpoint assets must be set before saving.
					obj.UnitID2Type = obj.UnitID2Asset.AssetType;
					obj.UnitID2Asset = obj.UnitID2Asset;

					//set the ids
					obj.ID = obj.UnitIDAsset.ID;
					// ID and ID2 take the endpoint asset IDs before the duplicate check runs, so
					// the check sees the new values.
					obj.ID2 = obj.UnitID2Asset.ID;
					//check for duplicate id
					if (IsDuplicateID(obj))
					{
						// A duplicate ID resets result to Success, adds the outcome of loading the
						// localized IDExists text, shows that text and skips the save.
						result = Result.Success;
						string message = "IDExists";
						result += LoadLocalString(ref message, "IDExists");
						OpenMessageBox(message);
					}
					else 
					{
						// Equal endpoint IDs are rejected only when the asset keys also match. For
						// example, two endpoints with ID "MH1" and keys 10 and 12 still save,
						// while keys 10 and 10 show ToFromSameEndpoints.
						if (obj.UnitIDAsset.ID.Equals(obj.UnitID2Asset.ID))
						{
							if (obj.UnitIDAsset.AssetKey.Equals(obj.UnitID2Asset.AssetKey))
							{
								result = Result.Success;
								string message = "ToFromSameEndpoints";
								result += LoadLocalString(ref message, "ToFromSameEndpoints");
								OpenMessageBox(message);
							}
							else 
							{
								if (result.IsSuccess)
								{
									// base.DefaultUpdateRule performs the actual save in both
									// accepted branches.
									result = base.DefaultUpdateRule();
								}
							}
						}
						else 
						{
							if (result.IsSuccess)
							{
								result = base.DefaultUpdateRule();
							}
						}
					}
				}
			}
			return result;
		}

		#endregion

		#region Button Rules

        /// <summary>
        /// Tab Page Rule - load Location tab
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpLocation(params object[] keys)
        {
            // Each tab rule fills the tab named by keys[0] with its control from PagePath and
            // returns the result of FillTab. keys must hold at least one element, and that element
            // must be a string.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNViewer_Location.ascx");
            return result;
        }

		/// <summary>
		/// Tab Page Rule - load Structural tab
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result Rule_swpStructural(params object[] keys)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNViewer_Structural.ascx");
			return result;
		}
		/// <summary>
		/// TabPage Rule - load associated tab
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result Rule_swpAssociated(params object[] keys)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNViewer_Associated.ascx");
			// The safety message collection is loaded after the tab fill, and its result is added
			// to the fill result.
			result += LoadSafetyMessageCollection();
			return result;
		}
		/// <summary>
		/// TabPage Rule - load Services tab
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result Rule_swpServiceConnections(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNViewer_ServiceConnections.ascx");
			// The grid is loaded after the tab content is filled, and its result is added to the
			// fill result.
			result += LoadServiceConnectionsGrid();
			return result;
		}
		/// <summary>
		/// TabPage Rule - load Storm Inlets tab
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result Rule_swpStormInlets(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNViewer_StormInlets.ascx");
			// Follows the same order as the Services tab: fill the tab, then load the storm inlets
			// grid.
			result += LoadStormInletsGrid();
			return result;
		}
		/// <summary>
		/// TabPage Rule - load Attach tab
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result Rule_swpAttach(params object[] keys)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNViewer_Attachment.ascx");
			return result;
		}
		/// <summary>
		/// TabPage Rule - load Comments tab
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result Rule_swpComments(params object[] keys)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNViewer_Comments.ascx");
			return result;
		}
		#endregion

		#region Filling Grids
		/// <summary>
		/// populate service connections grid
		/// </summary>
		/// <returns></returns>
		protected Result LoadServiceConnectionsGrid()
		{
			// Rows come from a StormServiceLineCollection loaded for m_AssetKey. They go either
			// into a Grid control on the page or into the stored GridState of the info viewer.
			Result result = Result.Success;

			//get the grid and clear data
			string strGridID = GetDecoratedName("gdServiceConnections");
			// Any stored grid state is cleared first, so a main with no connections ends up with
			// an empty grid.
			if (strGridID != null)
			{
				GridState gsGrid = (GridState)GetControlValue(strGridID);
				if (gsGrid != null) 
				{
					gsGrid.ClearData();
				}
			}

			//get a list of service connections
			IStormServiceLineCollection serviceConnections;
			// If NewComponent returns null, nothing is loaded and the cleared grid stays empty.
			serviceConnections = (IStormServiceLineCollection)NewComponent("Welririx.AssetManagement.Storm.StormServiceLineCollection");
			if (serviceConnections != null)
			{
				//fill grid in page
				Grid grid = (Grid)FindControl("gdServiceConnections");
				// When a Grid control is found on the page it is filled directly. Otherwise the
				// rows go into the decorated gdServiceConnections GridState.
				if (grid != null) 
				{
					// The collection is loaded by MainLine, and each item is checked again below.
					// Only connections whose MainLine.AssetKey equals m_AssetKey become rows.
					serviceConnections.MainLine = m_AssetKey;
					result += serviceConnections.Load();
					if (serviceConnections.Count > 0)
					{
						foreach (IStormServiceLine iServiceConnection in serviceConnections)
						{
							string rowKey = "";
							if (iServiceConnection.MainLine.AssetKey == m_AssetKey) 
							{
								rowKey = grid.AddRow(iServiceConnection.AssetKey);
								// Each row is keyed by the connection's asset key. A null or empty
								// row key skips that item's cell writes.
								if (rowKey != null && rowKey.Length > 0) 
								{
									result = grid.SetCellData(rowKey, "gcSLID", iServiceConnection.ID);
									result = grid.SetCellData(rowKey, "gcDiam", iServiceConnection.Diameter);
									result = grid.SetCellData(rowKey, "gcTapDist", iServiceConnection.TapDistance);
									result = grid.SetCellData(rowKey, "gcTapDistFrom", iServiceConnection.TapFrom);
									result = grid.SetCellData(rowKey, "gcQualifier", iServiceConnection.AddressQualifier);
									// gcAssetsKey stores the asset key in the row next to the
									// displayed ID, diameter, tap distance, tap origin and address
									// qualifier.
									result = grid.SetCellData(rowKey, "gcAssetsKey", iServiceConnection.AssetKey);
								}
							}
						}
					}
				} 
				else 
				{
					//fill grid in info viewer
					strGridID = GetDecoratedName("gdServiceConnections");
					// If the decorated name or the grid state is missing, no rows are added and
					// the accumulated result is returned.
					if (strGridID != null)
					{
						GridState gd = (GridState)GetControlValue(strGridID);
						if (gd != null)
						{
							// The state is cleared again before rows are added, so repeated loads
							// do not stack rows.
							gd.ClearData();
							serviceConnections.MainLine = m_AssetKey; 
							result += serviceConnections.Load();
							if (serviceConnections.Count > 0)
							{
								foreach (IStormServiceLine iServiceConnection in serviceConnections)
								{
									string rowKey = "";
									if (iServiceConnection.MainLine.AssetKey == m_AssetKey) 
									{
										rowKey = gd.AddRow(iServiceConnection.AssetKey);
										if (rowKey != null && rowKey.Length > 0) 
										{
											result = gd.SetCellData(rowKey, "gcSLID", iServiceConnection.ID);
											result = gd.SetCellData(rowKey, "gcDiam", iServiceConnection.Diameter);
											result = gd.SetCellData(rowKey, "gcTapDist", iServiceConnection.TapDistance);
											result = gd.SetCellData(rowKey, "gcTapDistFrom", iServiceConnection.TapFrom);
											result = gd.SetCellData(rowKey, "gcQualifier", iServiceConnection.AddressQualifier);
											result = gd.SetCellData(rowKey, "gcAssetsKey", iServiceConnection.AssetKey);
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// populate storm inlets grid
		/// </summary>
		/// <returns></returns>
		protected Result LoadStormInletsGrid()
		{
			// Follows the same flow as LoadServiceConnectionsGrid, but uses a StormInletCollection
			// and the gdStormInlets grid.
			Result result = Result.Success;

			//get the grid and clear data
			string strGridID = GetDecoratedName("gdStormInlets");
			if (strGridID != null)
			{
				GridState gsGrid = (GridState)GetControlValue(strGridID);
				if (gsGrid != null) 
				{
					gsGrid.ClearData();
				}
			}

			//get a list of storm inlets
			IStormInletCollection stormInlets;
			// If no collection is created, the inlets grid is left cleared and result stays
			// Success.
			stormInlets = (IStormInletCollection)NewComponent("Welririx.AssetManagement.Storm.StormInletCollection");
			if (stormInlets != null)
			{
				//fill grid in page
				Grid grid = (Grid)FindControl("gdStormInlets");
				// A Grid control on the page takes priority over the info viewer's stored
				// GridState.
				if (grid != null) 
				{
					stormInlets.MainLine = m_AssetKey;
					result += stormInlets.Load();
					if (stormInlets.Count > 0)
					{
						foreach (IStormInlet iStormInlet in stormInlets)
						{
							string rowKey = "";
							// Inlets attached to a different main are skipped even if the
							// collection returns them.
							if (iStormInlet.MainLine.AssetKey == m_AssetKey) 
							{
								rowKey = grid.AddRow(iStormInlet.AssetKey);
								if (rowKey != null && rowKey.Length > 0) 
								{
									// Each row holds the inlet ID, unit type, grate type, length,
									// width, downstream connection type, downstream distance and
									// its node, address qualifier, and asset key.
									result = grid.SetCellData(rowKey, "gcInletID", iStormInlet.ID);
									result = grid.SetCellData(rowKey, "gcInletType", iStormInlet.UnitType);
									result = grid.SetCellData(rowKey, "gcGrateType", iStormInlet.GrateType);
									result = grid.SetCellData(rowKey, "gcLength", iStormInlet.Length);
									result = grid.SetCellData(rowKey, "gcWidth", iStormInlet.Width);
									result = grid.SetCellData(rowKey, "gcConnectionType", iStormInlet.DownstreamConnectionType);
									result = grid.SetCellData(rowKey, "gcDist", iStormInlet.DownstreamDistance);
									result = grid.SetCellData(rowKey, "gcDistFrom", iStormInlet.DownstreamDistanceFromNode);
									result = grid.SetCellData(rowKey, "gcQualifier", iStormInlet.AddressQualifier);
									result = grid.SetCellData(rowKey, "gcAssetsKey", iStormInlet.AssetKey);
								}
							}
						}
					}
				} 
				else 
				{
					//fill grid in info viewer
					strGridID = GetDecoratedName("gdStormInlets");
					if (strGridID != null)
					{
						GridState gd = (GridState)GetControlValue(strGridID);
						if (gd != null)
						{
							// The state is cleared before rows are added from the collection
							// loaded for m_AssetKey.
							gd.ClearData();
							stormInlets.MainLine = m_AssetKey; 
							result += stormInlets.Load();
							if (stormInlets.Count > 0)
							{
								foreach (IStormInlet iStormInlet in stormInlets)
								{
									string rowKey = "";
									if (iStormInlet.MainLine.AssetKey == m_AssetKey) 
									{
										rowKey = gd.AddRow(iStormInlet.AssetKey);
										if (rowKey != null && rowKey.Length > 0) 
										{
											result = gd.SetCellData(rowKey, "gcInletID", iStormInlet.ID);
											result = gd.SetCellData(rowKey, "gcInletType", iStormInlet.UnitType);
											result = gd.SetCellData(rowKey, "gcGrateType", iStormInlet.GrateType);
											result = gd.SetCellData(rowKey, "gcLength", iStormInlet.Length);
											result = gd.SetCellData(rowKey, "gcWidth", iStormInlet.Width);
											result = gd.SetCellData(rowKey, "gcConnectionType", iStormInlet.DownstreamConnectionType);
											result = gd.SetCellData(rowKey, "gcDist", iStormInlet.DownstreamDistance);
											result = gd.SetCellData(rowKey, "gcDistFrom", iStormInlet.DownstreamDistanceFromNode);
											result = gd.SetCellData(rowKey, "gcQualifier", iStormInlet.AddressQualifier);
											result = gd.SetCellData(rowKey, "gcAssetsKey", iStormInlet.AssetKey);
										}
									}
								}
							}
						}
					}
				}
			}
			// The returned result combines the collection load outcome with the latest cell write
			// status.
			return result;
		}


		#endregion
		
	}
}
