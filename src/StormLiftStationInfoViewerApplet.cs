/*
 * Drives an info viewer for a storm lift station asset. SetDefaultValues creates the lift station
 * component and registers it in CompList under m_ASSET. InitView then loads that component by key
 * and opens the viewer page, and InitialLoad fills the location tab and passes the asset key to
 * the base loader. The Rule_swp methods fill each remaining tab on demand, and the pumps and
 * in/out mains grids are reloaded when the user moves next or previous. DefaultUpdateRule stops a
 * save when the ID is a duplicate, and DeleteGridData removes a link component both from the bound
 * collection and from the database.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using System;
using System.Web.UI;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for StormLiftStationInfoViewerApplet.
    /// </summary>
    public class StormLiftStationInfoViewerApplet : AssetInfoViewerApplet
    {
        /// <summary>
        /// This is the CompList ID under which the lift station component is registered and looked
        /// up. SetDefaultValues, InitView, InitialLoad, DefaultUpdateRule and DeleteGridData all
        /// use this same key.
        /// </summary>
        private const string m_ASSET = "StormLiftStation";

        /// <summary>
        /// These three overrides return applet monikers for creating a service inspection, a
        /// component inspection and the asset itself. They are plain strings, so the compiler
        /// cannot catch a wrong name.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STLSCreateServiceInspApplet";
            }
        }

        protected override string m_APP_CREATECOMPINSP
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STLSCreateComponentInspectionApplet";
            }
        }

        protected override string m_APP_CREATEASSET
        {
            get
            {
                return "Welririx.AssetManagement.Storm.StormLiftStationApplet";
            }
        }

        /// <summary>
        /// InitView passes this same page path to OpenWindow as a separate literal, so the two
        /// strings must be changed together.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get
            {
                return PagePath + "/StormLiftStation/StormLiftStationInfoViewer.aspx";
            }
        }

        /// <summary>
        /// result starts as Success. If base.SetDefaultValues throws, the error box is shown and
        /// Success is still returned. If NewComponent throws, the base result is returned.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = Welririx.Core.Result.Success;

            try
            {
                result = base.SetDefaultValues();

                // The component is created for the current user and stored under m_ASSET. InitView
                // later retrieves it from there and casts it to IStormLiftStation.
                CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormLiftStation", Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return result;
        }

        /// <summary>
        /// objKey must be convertible by Converter.CastToInt. The key is set on the registered
        /// component before LoadByKey runs. The window opens only when the load succeeds; otherwise
        /// a message box is shown and the failed load result is returned.
        /// </summary>
        public override Result InitView(object objKey)
        {
            Result result = Welririx.Core.Result.Success;

            try
            {
                // Base setup receives the raw key and the CompList ID before the component itself
                // is loaded.
                base.InitInfoViewer(objKey, m_ASSET);

                int key = Converter.CastToInt(objKey);

                IStormLiftStation stlsAsset = (IStormLiftStation)CompList.GetByID(m_ASSET);
                stlsAsset.AssetKey = key;

                result = stlsAsset.LoadByKey();

                if (result.IsSuccess)
                {
                    result = OpenWindow(PagePath + "/StormLiftStation/StormLiftStationInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Storm lift station.");
                }
            }
            catch (Exception ex)
            {
                OpenErrorBox(ex);
            }

            return result;
        }

        /// <summary>
        /// Walks the TPViewer tab pane and stamps each tab with this applet's instance ID. Only the
        /// tab whose Method is Rule_swpLocation gets its user control loaded at this point.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Welririx.Core.Result.Success;

            TabPane tabPane = (TabPane)FindControl("TPViewer");

            if (tabPane != null)
            {
                foreach (TabPage tp in tabPane.Controls)
                {
                    tp.AppletId = VContext.InstanceId;

                    // Any other Method value falls through the switch, so those tabs stay empty
                    // until their own Rule_ method fills them.
                    switch (tp.Method)
                    {
                        case "Rule_swpLocation":

                            result = tp.LoadContent(PagePath + "/StormLiftStation/STLSViewer_Location.ascx");

                            break;
                    }
                }
            }

            // Base loading is skipped when nothing is registered under m_ASSET; in that case the
            // tab-load result is returned as it stands.
            IStormLiftStation stlsAsset = (IStormLiftStation)CompList.GetByID(m_ASSET);

            if (stlsAsset != null)
            {
                result += base.InitialLoad(stlsAsset.AssetKey, (int)AssetType.StormLiftStation);
            }

            return result;
        }

        protected override Result InitialLoad(String id)
        {
            Result result = Welririx.Core.Result.Success;
            // Two boxes get VOLUME units and three get LENGTH units. The results are combined with
            // +=, so every box is attempted even if an earlier one fails, and the base load still
            // runs afterward.
            result += LoadUOMDropDownBox("ddbWVolumeUOM", "VOLUME");
            result += LoadUOMDropDownBox("ddbWElevUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbOElevUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
            result += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
            result += base.InitialLoad(id);
            return result;
        }

        /// <summary>
        /// After the base handles the move, the grid on the current page is reloaded. gdInOutMains
        /// is checked first, and gdPumps is checked only when gdInOutMains has no decorated name. A
        /// grid is reloaded only if its saved state exists and the base result succeeded.
        /// </summary>
        public override Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            Result result = Welririx.Core.Result.Success;

            result = base.InfoNextButtonClicked(val, windowClosed);

            string ctlname = GetDecoratedName("gdInOutMains");
            if (ctlname != null)
            {
                GridState ctlValue = (GridState)GetControlValue(ctlname);
                if (ctlValue != null && result.IsSuccess)
                {
                    result += LoadInOutMainsGrid();
                }
            }
            else
            {
                ctlname = GetDecoratedName("gdPumps");
                if (ctlname != null)
                {
                    GridState ctlValue = (GridState)GetControlValue(ctlname);
                    if (ctlValue != null && result.IsSuccess)
                    {
                        result += LoadPumpsGrid();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors InfoNextButtonClicked but calls the base previous-page handler; grids added to
        /// one method need the same handling in the other.
        /// </summary>
        public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            Result result = Welririx.Core.Result.Success;

            result = base.InfoPreviousButtonClicked(val, windowClosed);

            string ctlname = GetDecoratedName("gdInOutMains");
            if (ctlname != null)
            {
                GridState ctlValue = (GridState)GetControlValue(ctlname);
                if (ctlValue != null && result.IsSuccess)
                {
                    result += LoadInOutMainsGrid();
                }
            }
            else
            {
                ctlname = GetDecoratedName("gdPumps");
                if (ctlname != null)
                {
                    GridState ctlValue = (GridState)GetControlValue(ctlname);
                    if (ctlValue != null && result.IsSuccess)
                    {
                        result += LoadPumpsGrid();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Update the database with data entered on the information page and any other page
        /// </summary>
        /// <returns></returns>
        public override Result DefaultUpdateRule()
        {
            Result result = Welririx.Core.Result.Success;

            // When no component is registered under m_ASSET, nothing is saved and Success is
            // returned.
            IStormLiftStation component = (IStormLiftStation)CompList.GetByID(m_ASSET);

            if (component != null)
            {
                // A duplicate ID skips the base update and attaches a localized IDExists message
                // to EBUnitID. The returned result is Success combined with the result of the
                // string lookup.
                if (IsDuplicateID(component))
                {
                    result = Welririx.Core.Result.Success;
                    string msgValue = "IDExists";
                    // msgValue starts as the key text and is passed by reference so that
                    // LoadLocalString can replace it with the localized text.
                    result += LoadLocalString(ref msgValue, "IDExists");
                    SetValidationMessage("EBUnitID", msgValue);
                }
                else
                {
                    if (result.IsSuccess)
                    {
                        result = base.DefaultUpdateRule();   // update the database 
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Handles a row delete in the grid named by VContext.SourceID. It removes the matching
        /// item from the collection the grid is bound to, deletes the matching link record, then
        /// accepts the grid edits and refreshes the grid. Each step runs only if the step before it
        /// succeeded.
        /// </summary>
        public Result DeleteGridData()
        {
            Result result = Welririx.Core.Result.Success;
            bool needToCommit = true;

            GridState gridState = GetControlValue(VContext.SourceID) as GridState;

            if (gridState != null)
            {
                // gridState.Bind names the component property that the grid is bound to, and that
                // property is read here as a ComponentCollection.
                ComponentCollection collComps = GetComponentProperty(gridState.Bind) as ComponentCollection;

                if (collComps != null)
                {
                    // Only the first deleted key is handled. It is compared as a string against
                    // each link's ComponentType.Code.
                    Object key = gridState.DeletedKeys[0];

                    ISTLSLinkComponent  compToRemove;


                    foreach (IComponent physObj in collComps)
                    {

                        compToRemove = physObj as ISTLSLinkComponent;

                        // The loop stops at the first match whose removal succeeds. If no item
                        // matches, result stays Success and the database delete below still runs.
                        if (compToRemove.ComponentType.Code == key.ToString())
                        {
                            result = collComps.Remove(physObj);
                            if (result.IsSuccess)
                                break;
                        }
                    }


                    // delete Link Component
                    if (result.IsSuccess)
                    {
                        IStormLiftStation assetLS = (IStormLiftStation)CompList.GetByID(m_ASSET);
                        if (assetLS != null)
                        {
                            // A fresh link component is loaded by asset and component-type code
                            // rather than reusing the removed item, and it is deleted only when a
                            // row was actually found.
                            ISTLSLinkComponent stLink = (ISTLSLinkComponent)NewComponent("Welririx.AssetManagement.Storm.STLSLinkComponent", CurrentUser);
                            if (stLink != null)
                            {
                                stLink.Asset = assetLS.Asset;
                                stLink.ComponentType.Code = key.ToString();

                                result = stLink.Load();

                                // The IsNoDataFound check is needed because a load that finds no
                                // row can still count as success; in that case there is nothing to
                                // delete.
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    result = stLink.DeleteLinkComponent();
                                }
                            }
                        }
                    }


                    // Edits are accepted, and the grid refreshed, only after both the collection
                    // removal and the database delete have succeeded.
                    if (result.IsSuccess)
                    {
                        if (needToCommit)
                        {
                            result = gridState.AcceptEdits();
                        }
                    }

                    if (result.IsSuccess)
                    {
                        gridState.Refresh(true);
                    }
                }
                else
                {
                    // The codes 30136 and 30135 tell a missing bound collection apart from a
                    // missing grid state.
                    result = new Result(30136, ResultSeverity.Error, "Could not find component collection " + gridState.Bind);
                }
            }
            else
            {
                result = new Result(30135, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);
            }


            return result;

        }

        /// <summary>
        /// Each Rule_swp method loads its user control into the tab named by keys[0] in the tab
        /// pane that raised the event, so keys[0] must be a string.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Welririx.Core.Result.Success;

            result = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormLiftStation/STLSViewer_Location.ascx");

            return result;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Welririx.Core.Result.Success;

            result = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormLiftStation/STLSViewer_Structural.ascx");

            return result;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Welririx.Core.Result.Success;

            result = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormLiftStation/STLSViewer_Associated.ascx");

            // The associated tab also loads the safety message collection, and its result is added
            // to the tab-fill result.
            result += LoadSafetyMessageCollection();

            return result;
        }

        public Result Rule_swpPumps(params object[] keys)
        {
            Result result = Welririx.Core.Result.Success;

            result = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormLiftStation/STLSViewer_Pumps.ascx");

            // FillTab runs before the grid load, because the pumps grid is part of the tab's user
            // control.
            result += LoadPumpsGrid();

            return result;
        }

        public Result Rule_swpInOutMains(params object[] keys)
        {
            Result result = Welririx.Core.Result.Success;

            result = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormLiftStation/STLSViewer_InOutMains.ascx");

            // The in/out mains grid is filled after its tab control is loaded, in the same order
            // as the pumps tab uses.
            result += LoadInOutMainsGrid();

            return result;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Welririx.Core.Result.Success;

            result = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormLiftStation/STLSViewer_Attachment.ascx");

            return result;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Welririx.Core.Result.Success;

            result = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormLiftStation/STLSViewer_Comments.ascx");

            return result;
        }

        public Result Rule_swpComponents(params object[] keys)
        {
            Result result = Welririx.Core.Result.Success;

            result = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/StormLiftStation/STLSViewer_Components.ascx");

            return result;
        }

        /// <summary>
        /// LoadMainsGrid
        /// </summary>
        /// <returns>
        /// Returns the result object
        /// </returns>
        protected Result LoadInOutMainsGrid()
        {
            // Passes the Grid control and its saved GridState to the base loader along with
            // m_AssetKey. Either one may be null when the grid is not on the current page or when
            // no decorated name exists.
            Result result = Welririx.Core.Result.Success;
            GridState state = null;
            Grid grid = (Grid)FindControl("gdInOutMains");

            string ctlname = GetDecoratedName("gdInOutMains");
            if (ctlname != null)
            {
                state = (GridState)GetControlValue(ctlname);
            }

            result += base.LoadInOutMainsGrid(m_AssetKey, grid, state);

            return result;
        }

        /// <summary>
        /// LoadPumpsGrid
        /// </summary>
        /// <returns>
        /// Returns the result object
        /// </returns>
        protected Result LoadPumpsGrid()
        {
            // Loads every pump for m_AssetKey and writes one row per pump, keyed by the pump's
            // AssetKey, with seven cells. Rows go into the Grid control when it is on the page,
            // and otherwise into the saved GridState.
            Result result = Welririx.Core.Result.Success;

            string stateKey = GetDecoratedName("gdPumps");
            if (stateKey != null)
            {
                GridState stateGrid = (GridState)GetControlValue(stateKey);
                if (stateGrid != null)
                {
                    // Saved state is cleared first so that a reload does not keep rows from an
                    // earlier load.
                    stateGrid.ClearData();
                }
            }

            IStormPumpCollection collPumps = (IStormPumpCollection)NewComponent("Welririx.AssetManagement.Storm.StormPumpCollection");

            if (collPumps != null)
            {

                Grid grid = (Grid)FindControl("gdPumps");

                string rowKey;

                if (grid != null)
                {

                    // The site filter is set before Load, and the per-pump check below still skips
                    // any pump whose site key is not m_AssetKey.
                    collPumps.Site = m_AssetKey;

                    result += collPumps.Load();

                    if (collPumps.Count > 0)
                    {

                        foreach (IStormPump pump in collPumps)
                        {

                            rowKey = "";

                            if (pump.Site.AssetKey == m_AssetKey)
                            {

                                // AddRow returns the new row's key. A null or empty key means no
                                // row was added, so the cell writes are skipped.
                                rowKey = grid.AddRow(pump.AssetKey);

                                if (rowKey != null && rowKey.Length > 0)
                                {

                                    result = grid.SetCellData(rowKey, "gcID", pump.ID);
                                    result = grid.SetCellData(rowKey, "gcPumpType", pump.UnitType);
                                    result = grid.SetCellData(rowKey, "gcDescription", pump.UnitDesc);
                                    result = grid.SetCellData(rowKey, "gcSerialNumber", pump.SerialNumber);
                                    result = grid.SetCellData(rowKey, "gcDischargeSize", pump.DischargePipeSize);
                                    result = grid.SetCellData(rowKey, "gcFlow", pump.Flow);
                                    result = grid.SetCellData(rowKey, "gcAssetsKey", pump.AssetKey);
                                }

                            }

                        }

                    }



                }
                else
                {

                    // see if there are pumps stored in the session state
                    stateKey = GetDecoratedName("gdPumps");

                    // When the Grid control cannot be found, the same rows are written into the
                    // saved GridState instead, after that state is cleared again.
                    if (stateKey != null)
                    {

                        GridState stateGrid = (GridState)GetControlValue(stateKey);

                        if (stateGrid != null)
                        {

                            stateGrid.ClearData();

                            collPumps.Site = m_AssetKey;

                            result += collPumps.Load();

                            if (collPumps.Count > 0)
                            {

                                foreach (IStormPump pump in collPumps)
                                {

                                    rowKey = "";

                                    if (pump.Site.AssetKey == m_AssetKey)
                                    {

                                        rowKey = stateGrid.AddRow(pump.AssetKey);

                                        if (rowKey != null && rowKey.Length > 0)
                                        {

                                            result = stateGrid.SetCellData(rowKey, "gcID", pump.ID);
                                            result = stateGrid.SetCellData(rowKey, "gcPumpType", pump.UnitType);
                                            result = stateGrid.SetCellData(rowKey, "gcDescription", pump.UnitDesc);
                                            result = stateGrid.SetCellData(rowKey, "gcSerialNumber", pump.SerialNumber);
                                            result = stateGrid.SetCellData(rowKey, "gcDischargeSize", pump.DischargePipeSize);
                                            result = stateGrid.SetCellData(rowKey, "gcFlow", pump.Flow);
                                            result = stateGrid.SetCellData(rowKey, "gcAssetsKey", pump.AssetKey);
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

    }
}
