/*
 * Shows and edits an existing storm storage basin in a tabbed info viewer. SetDefaultValues
 * registers a basin component under m_ASSET. InitView fills that component by asset key and opens
 * the viewer page only if the load succeeds. InitialLoad prepares the tabs and loads the location
 * tab, and each Rule_ method fills one tab's user control when that tab is chosen.
 * DefaultUpdateRule rejects a save that would duplicate another basin's ID.
 */
using System;
using Welririx.Messaging;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Messaging.Security;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.Collections;
using Welririx.AssetManagementModel;
using Welririx.SettlementsModel;
using Welririx.Settlements;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// Summary description for StormStorageBasinInfoViewerApplet.
	/// </summary>
	public class StormStorageBasinInfoViewerApplet : AssetInfoViewerApplet 
	{
        /// <summary>
        /// The same "StormStorageBasin" key that StormStorageBasinApplet uses, declared privately
        /// here. All methods below find the basin component under it.
        /// </summary>
        private const string m_ASSET = "StormStorageBasin";
        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STSBCreateServiceInspApplet"; }
        }
        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.Storm.StormStorageBasinApplet"; }
        }

        /// <summary>
        /// Matches the path InitView passes to OpenWindow.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get { return this.PagePath + "/StormStorageBasin/StormStorageBasinInfoViewer.aspx"; }
        }

        #region Default methods
        protected override Result SetDefaultValues()
        {
            Result result = Result.Success;

            try
            {
                result = base.SetDefaultValues();

                // The component is created for the current user and registered after the base
                // defaults. If this throws, the error box is shown and the base result is still
                // returned.
                this.CompList.Add(this.NewComponent("Welririx.AssetManagement.Storm.StormStorageBasin", this.Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            {
                this.OpenErrorBox(e);
            }

            return result;
        }

        public override Result InitView(object objKey)
        {
            Result result = Result.Success;

            try
            {
                // The viewer is initialized with the key before the asset is loaded. The loaded
                // AssetKey then identifies the record that InitialLoad uses.
                this.InitInfoViewer(objKey, m_ASSET);

                int sBInfoViewKey = Converter.CastToInt(objKey);
                IStormStorageBasin theAsset = (IStormStorageBasin)this.CompList.GetByID(m_ASSET);
                theAsset.AssetKey = sBInfoViewKey;
                // The component registered in SetDefaultValues is loaded by key. The window opens
                // only when this load succeeds.
                result = theAsset.LoadByKey();

                if (result.IsSuccess)
                {
                    result = this.OpenWindow(this.PagePath + "/StormStorageBasin/StormStorageBasinInfoViewer.aspx", Width, Height);
                }
                else
                {
                    // On a failed load no window opens, and the failing load result is returned.
                    this.OpenMessageBox("Could not open InfoViewer: failed to load Storm Storage Basin.");
                }
            }
            catch (Exception e)
            {
                this.OpenErrorBox(e);
            }

            return result;
        }

        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            // Display first tab
            TabPane theTabPane = (TabPane)this.FindControl("TPViewer");
            if (theTabPane != null)
            {
                foreach (TabPage cachedTabPage in theTabPane.Controls)
                {
                    // Each tab page gets the applet's instance ID, as the inline comment notes.
                    cachedTabPage.AppletId = this.VContext.InstanceId; // to display a specific mode of the Applet, it must have an instID
                    switch (cachedTabPage.Method)
                    {
                        // Only the location tab has its content loaded up front. The other tabs
                        // are filled by their Rule_ methods when they are chosen.
                        case "Rule_swpLocation":
                            // The result is assigned, not combined, so the returned result keeps
                            // only the last tab load from this loop.
                            result = cachedTabPage.LoadContent(this.PagePath + "/StormStorageBasin/STSBViewer_Location.ascx");
                            break;
                    }
                }
            }

            IStormStorageBasin theAsset = (IStormStorageBasin)this.CompList.GetByID(m_ASSET);
            if (theAsset != null)
            {
                // The base load needs the key set in InitView. When the basin component is
                // missing, this step is skipped.
                result += base.InitialLoad(theAsset.AssetKey, (int)AssetType.StormStorageBasin);
            }

            return result;
        }

        /// <summary>
        /// Loads the same eight unit dropdowns as StormStorageBasinApplet.InitialLoad (one area,
        /// three volume, four length) before the base load for the given id.
        /// </summary>
        protected override Result InitialLoad(string id)
        {
            Result result = Result.Success;
            result += base.LoadUOMDropDownBox("ddbAreaUOM", "AREA");
            result += base.LoadUOMDropDownBox("ddbDStorUOM", "VOLUME");
            result += base.LoadUOMDropDownBox("ddbLStorUOM", "VOLUME");
            result += base.LoadUOMDropDownBox("ddbTotCapUOM", "VOLUME");

            result += base.LoadUOMDropDownBox("ddbRLSupplyUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbGSupplyUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbMinRLUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbMinGUOM", "LENGTH");
            result += base.InitialLoad(id);

            return result;
        }

        //Override Rules
        public override Result DefaultUpdateRule()
        {
            // Make sure the ID isn't being changed to a duplicate
            Result result = Result.Success;

            //  Make sure the ID isn't being changed to a duplicate
            IStormStorageBasin storageBasin = (IStormStorageBasin)this.CompList.GetByID(m_ASSET);
            // When the basin component is missing, the method returns Success and no update runs.
            if (storageBasin != null)
            {
                // If IsDuplicateID reports a clash, the update is skipped. A validation message is
                // set on EBUnitID and the result stays a success.
                if (this.IsDuplicateID(storageBasin))
                {
                    result = Result.Success;
                    string label = "IDExists";
                    result += this.LoadLocalString(ref label, "IDExists");
                    this.SetValidationMessage("EBUnitID", label);
                }
                else if (result.IsSuccess)
                {
                    //  Carry out the actual default update
                    result = base.DefaultUpdateRule();
                }
            }

            return result;
        }

        //Tab Change Rules

        public Result Rule_swpLocation(params object[] keys)
        {
            // Every Rule_ method follows the same pattern. keys must hold at least one element,
            // and it must be a string, or the index or cast throws. That first key goes to FillTab
            // together with VContext.SourceID and the tab's user control path.
            Result result = Result.Success;

            // InitialLoad matches a tab's Method against this rule's name when it preloads the
            // location content.
            result = base.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBViewer_Location.ascx");

            return result;
        }
        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBViewer_Structural.ascx");

            return result;
        }
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBViewer_Associated.ascx");
            // Only the associated-assets tab also loads the safety message collection. Its result
            // is combined with the fill result.
            result += this.LoadSafetyMessageCollection();

            return result;
        }
        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBViewer_Attachment.ascx");

            return result;
        }
        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBViewer_Comments.ascx");

            return result;
        }
        public Result Rule_swpDepthCapacity(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBViewer_DepthCapacity.ascx");

            return result;
        }
        public Result Rule_swpDrainage(params object[] keys)
        {
            Result result = Result.Success;

            result = base.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBViewer_Drainage.ascx");

            return result;
        }

        public Result Rule_swpFloodLevel(params object[] keys)
        {
            Result result = Result.Success;

            // The flood level tab uses the same FillTab pattern, with its own user control.
            result = base.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormStorageBasin/STSBViewer_FloodLevel.ascx");

            return result;
        }
        #endregion
    }
}
