/*
 * Drives the creation of a new storm storage basin asset. SetDefaultValues puts one blank basin
 * component into CompList under m_ASSET, and both OnNextFromCreateAsset and FinishRule fetch that
 * same instance by that key. Each of those two steps validates the page controls and refuses an ID
 * that already exists. FinishRule then adds the asset, links associated assets, and opens a status
 * applet pointing at the basin info viewer. InitialLoad fills the unit dropdowns before the base
 * load for this asset type.
 */
using System;
using System.Web.UI;
using Welririx.Messaging;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Messaging.Security;
using Welririx.Messaging.Security.DataStructures;
using Welririx.Collections;
using Welririx.SettlementsModel;
using Welririx.UI.Web;
using Welririx.IntegrationModel;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// Summary description for StormStorageBasinApplet.
	/// </summary>
	public class StormStorageBasinApplet : AssetManagementApplet
	{        
        /// <summary>
        /// This key is shared by SetDefaultValues, OnNextFromCreateAsset and FinishRule. Changing
        /// it changes where all three store and find the basin component.
        /// </summary>
        protected override string m_ASSET
        {
            get{ return "StormStorageBasin"; }
        }

        /// <summary>
        /// Both URLs are built from PagePath, so they follow wherever the base places the pages.
        /// </summary>
        public override string CreatePageURL 
        {
            get{ return this.PagePath + "/StormStorageBasin/CreateStormStorageBasinAsset.aspx"; }
        }
        public override string AddPageURL
        {
			get { return this.PagePath + "/StormStorageBasin/StormStorageBasinAdd.aspx"; }
        }

        #region helper methods
        /// <summary>
        /// Builds a fresh basin component rather than using the one in CompList, so the lookup does
        /// not disturb the data being entered.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result result = Result.Success;
            IStormStorageBasin obj = (IStormStorageBasin)NewComponent("Welririx.AssetManagement.Storm.StormStorageBasin");
            obj.ID = UnitID;
            result = obj.LoadByID();
            // Only a no-data-found result counts as "not existing". Any other outcome, a load
            // error included, makes this return true and blocks the add.
            return !result.IsNoDataFound;
        }
        #endregion

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The blank asset is registered only when the base defaults succeed. Otherwise
            // CompList has no m_ASSET entry, and the later GetByID calls return null and skip
            // their work.
            if (result.IsSuccess)
            {
                IStormStorageBasin theAsset = (IStormStorageBasin)NewComponent("Welririx.AssetManagement.Storm.StormStorageBasin");
                theAsset.AutoLoad = false;
                // The same instance is later read back by m_ASSET, so these flags are still set
                // when FinishRule calls AddAsset.
                theAsset.ProcessCollectionsRecursively = true;
                CompList.Add(theAsset, m_ASSET);
            }

            return result;
        }

        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            // The tab title comes from the local string resource "CreateAssetTitle".
            this.SetViewTabTitle(this.GetLocalString("CreateAssetTitle"));

            // Each dropdown gets units of one kind: one area box, three volume boxes and four
            // length boxes. The results are combined with +=, so every box is loaded even if an
            // earlier one fails.
            result += LoadUOMDropDownBox("ddbAreaUOM", "AREA");
            result += LoadUOMDropDownBox("ddbDStorUOM", "VOLUME");
            result += LoadUOMDropDownBox("ddbLStorUOM", "VOLUME");
            result += LoadUOMDropDownBox("ddbTotCapUOM", "VOLUME");

            result += LoadUOMDropDownBox("ddbRLSupplyUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbGSupplyUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbMinRLUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbMinGUOM", "LENGTH");
            // The base load runs last, with the asset type passed as an int.
            result += base.InitialLoad((int)AssetType.StormStorageBasin);

            return result;
        }

        public override Result OnNextFromCreateAsset()
        {
            Result result = Result.Success;

            // If validation fails or the basin is missing, the method returns Success without
            // calling the base. The user stays on the create page.
            if (base.ValidatePageControls())
            {
                IStormStorageBasin storageBasin = (IStormStorageBasin)this.CompList.GetByID(this.m_ASSET);
                if (storageBasin != null)
                {
                    // Verify if the Storage Basin ID already exist in the database
                    if (this.DoesUnitIDExist(storageBasin.ID))
                    {
                        // On a duplicate ID the result is reset to Success and the base step is
                        // not run. The user stays here with a validation message on EBUnitID.
                        result = Result.Success;
                        string label = "IDExists";
                        // label starts as the resource key and is passed by ref, so
                        // LoadLocalString can replace it with the localized text.
                        result += this.LoadLocalString(ref label, "IDExists");
                        this.SetValidationMessage("EBUnitID", label);
                    }
                    else
                    {
                        // Only a unique ID lets the base advance past the create step.
                        result = base.OnNextFromCreateAsset();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Runs when the wizard finishes. It validates the page and child applets, checks the ID
        /// again, adds the basin and its associated assets, and then shows a status applet. The ID
        /// check is repeated here so the add itself is guarded, not only the earlier step. The
        /// returned result holds whatever was combined before any exception.
        /// </summary>
        public Result FinishRule()
        {
            Result result = Result.Success;

            try
            {
                if (base.ValidatePageControls())
                {
                    result = base.ValidateChildApplets();
                    // The add goes ahead only when the child validation result is both a success
                    // and of Information severity. Any other severity stops here with that result
                    // returned.
                    if (result.IsSuccess && result.Severity == Welririx.Core.ResultSeverity.Information)
                    {
                        IStormStorageBasin storageBasin = (IStormStorageBasin)this.CompList.GetByID(this.m_ASSET);
                        if (storageBasin != null)
                        {
                            if (this.DoesUnitIDExist(storageBasin.ID))
                            {
                                result = Result.Success;
                                string label = "IDExists";
                                result += this.LoadLocalString(ref label, "IDExists");
                                // Here the duplicate is reported in a message box instead of as a
                                // field validation message, and nothing is added.
                                this.OpenMessageBox(label);
                            }
                            else
                            {
                                // The asset key is read only after AddAsset. Associated assets are
                                // updated with that key only when the add succeeded.
                                result += storageBasin.AddAsset();

                                if (result.IsSuccess)
                                {
                                    result += base.UpdateAssocAssets(storageBasin.AssetKey);
                                }

                                if (result.IsSuccess)
                                {
                                    // The return to the home page happens only in the same window.
                                    // The status applet below is opened in either case.
                                    if (!this.IsNewWindow)
                                    {
                                        this.ReturnToHomePage();
                                    }
                                    int sSBAssetKey = storageBasin.AssetKey;
                                    string sSBID = storageBasin.ID;
                                    string label = "SuccessAdded";
                                    result += this.LoadLocalString(ref label, "SuccessAdded");
                                    // The status applet receives the new key, the localized
                                    // success text and the basin ID. It also gets the info viewer
                                    // applet moniker with the same key, so the new basin can be
                                    // opened from there.
                                    this.CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, sSBAssetKey, label, sSBID,
                                        "Welririx.AssetManagement.Storm.StormStorageBasinInfoViewerApplet", sSBAssetKey);
                                    // The applet is marked clean only after a successful add and
                                    // link.
                                    this.IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are shown in an error box instead of propagating. The caller gets the
                // result as it stood before the throw.
                this.OpenErrorBox(e);
            }

            return result;
        }
    }
}
