/*
 * Backs the storm node info viewer. SetDefaultValues stores a StormNode component in CompList
 * under the m_ASSET key, and InitView, InitialLoad and DefaultUpdateRule later fetch it by that
 * key, so SetDefaultValues must run before them. InitView loads the component by asset key and
 * opens the viewer page. Each Rule_swp method fills one tab with its user control, and some also
 * load the data that tab needs. The next, previous and InOutMains tab paths all end in
 * LoadInOutMainsGrid, which passes the grid's saved state to the base loader.
 */
namespace Welririx.AssetManagement.Storm
{
    using System;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Collections;
    using Welririx.Core.Lookup;
    using Welririx.Core.Management;
    using Welririx.Core.Query;
    using Welririx.Core.StaticRecord;
    using Welririx.Core.User;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;
    using Welririx.AssetManagement;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// StormNodeInfoViewerApplet.<para/>
    /// It inherits from AssetInfoViewerApplet
    /// </summary>
    public class StormNodeInfoViewerApplet : AssetInfoViewerApplet
    { 
        /// <summary>
        /// The same string is used for the Add in SetDefaultValues and for every GetByID in this
        /// class, so they must stay equal.
        /// </summary>
        private const string m_ASSET = "StormNode";

   
        /// <summary>
        /// Gets the M_APP_CREATESERVINSP
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get
            {
                // A fully qualified type name held as a string, so the compiler does not check it
                // and a wrong name only shows up at run time.
                return "Welririx.AssetManagement.Storm.STNDCreateServiceInspApplet";
            }
        }
        
        /// <summary>
        /// Gets the M_APP_CREATEASSET
        /// </summary>
        protected override string m_APP_CREATEASSET
        {
            get
            {
                return "Welririx.AssetManagement.Storm.StormNodeApplet";
            }
        }

        /// <summary>
        /// Gets the M_PAGE_INFOVIEWER
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get
            {
                // InitView opens this page after the component has loaded.
                return PagePath + "/StormNode/StormNodeInfoViewer.aspx";
            }
        }
        /// <summary>
        /// Retrieves default values from the CompList and stores them in server memory.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result lResult = Result.Success;

            try
            {
                // The base result is kept, but the Add below runs whether or not the base
                // succeeded. If an exception is thrown, the error box is shown and the result
                // returned is whatever was assigned before the throw.
                lResult = base.SetDefaultValues();
                CompList.Add(NewComponent("Welririx.AssetManagement.Storm.StormNode", Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return lResult;
        }

        /// <summary>
        /// Initializes the info viewer given the user-selected rowkey value.
        /// </summary>
        public override Result InitView(object objKey)
        {
            Result lResult = Result.Success;
            try
            {
                // The base viewer is set up before the key is converted and the component loaded.
                base.InitInfoViewer(objKey, m_ASSET);
                int assetKey = Converter.CastToInt(objKey);
                IStormNode comp = (IStormNode)CompList.GetByID(m_ASSET);
                // For example, objKey 42 sets AssetKey to 42, and LoadByKey fills the component
                // for that asset.
                comp.AssetKey = assetKey;
                lResult = comp.LoadByKey();

                if (lResult.IsSuccess)
                {
                    lResult = OpenWindow(m_PAGE_INFOVIEWER, Width, Height);
                }
                else
                {
                    // On a failed load no window opens, and the failed result is returned to the
                    // caller.
                    OpenMessageBox("Could not open InfoViewer: failed to load Storm Node.");
                }
                
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }
            return lResult;
        }

        /// <summary>
        /// Initializes the control's states.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result lResult = Result.Success;
            // If the pane is not found, the tab setup is skipped and only the base load below
            // runs.
            TabPane lTab = (TabPane)this.FindControl("TPViewer");
            if (lTab != null)
            {
                foreach (TabPage page in lTab.Controls)
                {
                    // Ties every tab page to this applet instance, including pages the switch does
                    // not handle.
                    page.AppletId = VContext.InstanceId;

                    // Only the location tab gets content here; other method names fall through the
                    // switch untouched.
                    switch (page.Method)
                    {
                        case "Rule_swpLocation":
                            // Assigned rather than added, so this replaces the running result.
                            lResult = page.LoadContent(PagePath + "/StormNode/STNDViewer_Location.ascx");
                            break;
                    }
                }
            }

            IStormNode comp = (IStormNode)CompList.GetByID(m_ASSET);
            // The base load needs the component's asset key, so it is skipped when no component is
            // registered.
            if (comp != null)
            {
                lResult += base.InitialLoad(comp.AssetKey, (int)AssetType.StormNode);
            }
            return lResult;
        }

        /// <summary>
        /// Loads the distance unit dropdown and initializes the control's states for the given id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected override Result InitialLoad(string id)
        {
            Result lResult = Result.Success;

            // The length unit dropdown is filled before the base load for this id, and both
            // results are combined.
            lResult += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");
      
            lResult += base.InitialLoad(id);
      
            return lResult;
        }

        /// <summary>
        /// Occurs when the next button is clicked.
        /// </summary>
        public override Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            Result lResult = Result.Success;

            // The grid is reloaded only if the base step succeeded and the grid has saved state.
            lResult = base.InfoNextButtonClicked(val, windowClosed);

            // A null decorated name means the grid is not present, and then no reload happens.
            string gridName = GetDecoratedName("gdInOutMains");
            if (gridName != null)
            {
                GridState gridState = (GridState)GetControlValue(gridName);
                if (gridState != null && lResult.IsSuccess)
                {
                    lResult += LoadInOutMainsGrid();
                }
            }

            return lResult;
        }

        /// <summary>
        /// Goes back to the previous page of the info viewer.
        /// </summary>
        public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            Result lResult = Result.Success;

            // Works the same way as InfoNextButtonClicked.
            lResult = base.InfoPreviousButtonClicked(val, windowClosed);

            // hack for inout mains grid to refresh after page back
            string gridName = GetDecoratedName("gdInOutMains");
            if (gridName != null)
            {
                GridState gridState = (GridState)GetControlValue(gridName);
                if (gridState != null && lResult.IsSuccess)
                {
                    lResult += LoadInOutMainsGrid();
                }
            }

            return lResult;
        }

        /// <summary>
        /// Occurs when the update button is clicked.
        /// </summary>
        public override Result DefaultUpdateRule()
        {
            Result lResult = Result.Success;

            IStormNode comp = (IStormNode)CompList.GetByID(m_ASSET);
            if (comp != null)
            {
                // For a duplicate ID, the result is reset to success plus the string lookup
                // result. A validation message is placed on EBUnitID, and the base update is not
                // called.
                if (this.IsDuplicateID(comp))
                {
                    lResult = Result.Success;
                    string idExistsMessage = "IDExists";
                    lResult += this.LoadLocalString(ref idExistsMessage, "IDExists");
                    this.SetValidationMessage("EBUnitID", idExistsMessage);
                }
                else
                {
                    if (lResult.IsSuccess)
                    {
                        lResult = base.DefaultUpdateRule();
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Displays the asset specific location tab
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result lResult = Result.Success;

            // Each Rule_swp method reads keys[0] as a string. An empty array throws
            // IndexOutOfRangeException, and a non-string value throws InvalidCastException.
            lResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormNode/STNDViewer_Location.ascx");
        
            return lResult;
        }

        /// <summary>
        /// Displays the asset specific structural tab
        /// </summary>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result lResult = Result.Success;

            lResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormNode/STNDViewer_Structural.ascx");

            return lResult;
        }

        /// <summary>
        /// Displays the asset specific associated tab
        /// </summary>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result lResult = Result.Success;

            lResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormNode/STNDViewer_Associated.ascx");

            // The associated tab also loads the safety message collection, and its result is added
            // to the fill result.
            lResult += LoadSafetyMessageCollection();
            return lResult;
        }

        /// <summary>
        /// Displays the asset specific InOutMains tab
        /// </summary>
        public Result Rule_swpInOutMains(params object[] keys)
        {
            Result lResult = Result.Success;

            lResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormNode/STNDViewer_InOutMains.ascx");

            // The InOutMains tab loads its grid right after the control is placed in the tab.
            lResult += LoadInOutMainsGrid();
            return lResult;
        }

        /// <summary>
        /// Displays the asset specific Attachment tab
        /// </summary>
        public Result Rule_swpAttach(params object[] keys)
        {
            Result lResult = Result.Success;

            lResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormNode/STNDViewer_Attachment.ascx");

            return lResult;
        }

        /// <summary>
        /// Displays the asset specific Comments tab
        /// </summary>
        public Result Rule_swpComments(params object[] keys)
        {
            Result lResult = Result.Success;

            lResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormNode/STNDViewer_Comments.ascx");

            return lResult;
        }


        /// <summary>
        /// Loads InOutMains grid
        /// </summary>
        protected Result LoadInOutMainsGrid()
        {
            Result lResult = Result.Success;
            GridState gridState = null;
            // FindControl can return null, and grid is passed on unchanged in that case.
            Grid grid = (Grid)this.FindControl("gdInOutMains");
            string gridName = GetDecoratedName("gdInOutMains");
            if (gridName != null)
            {
                // gridState stays null when there is no decorated name, and the base loader
                // receives that null.
                gridState = (GridState)GetControlValue(gridName);
            }

           // Uses the base class's m_AssetKey rather than reading the key from the component.
           lResult += base.LoadInOutMainsGrid(m_AssetKey, grid, gridState);

           return lResult;
        }
        

    }

}
