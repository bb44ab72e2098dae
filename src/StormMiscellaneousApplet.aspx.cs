/*
 * Create-asset applet for storm miscellaneous assets. SetDefaultValues registers a new asset
 * component in CompList under "StormMiscellaneous", and InitialLoad fills the unit-of-measure
 * dropdowns. OnNextFromCreateAsset and FinishRule then read that same component back and reject it
 * if its unit ID is already taken. FinishRule goes on to add the asset, update associated assets
 * and open a status applet. The duplicate check loads a separate, fresh component, so the one
 * being built is never overwritten by the lookup.
 */
using System;
using Welririx.AssetManagement.Structures;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.AssetManagement.ArchiveXML;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormMiscellaneousApplet.
	/// </summary>
    public class StormMiscellaneousApplet : AssetManagementApplet
    {
        /// <summary>
        /// This is the CompList key for the asset component: SetDefaultValues adds the component
        /// under it, and both create steps read it back by it.
        /// </summary>
        protected override string m_ASSET
        {
            get { return "StormMiscellaneous"; }
        }
        public override string CreatePageURL
        {
            get { return PagePath + "/StormMiscellaneous/CreateStormMiscellaneousAsset.aspx"; }
        }
        public override string AddPageURL
        {
            get { return PagePath + "/StormMiscellaneous/StormMiscellaneousAdd.aspx"; }
        }

        /// <summary>
        /// Reports whether a record with this ID exists by loading a fresh component by ID. Only a
        /// no-data result counts as free; success or any other failure returns true, and the caller
        /// then treats the ID as taken.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result result = Result.Success;
            IStormMiscellaneous obj = (IStormMiscellaneous)NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous");
            obj.ID = UnitID;
            result = obj.LoadByID();
            return !result.IsNoDataFound;
        }

        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            if (res.IsSuccess)
            {
                // The component is registered only when the base defaults succeed; without it,
                // both create steps find nothing in CompList and skip their work through their
                // null checks.
                IStormMiscellaneous obj = (IStormMiscellaneous)NewComponent("Welririx.AssetManagement.Storm.StormMiscellaneous");
                obj.AutoLoad = false;
                obj.ProcessCollectionsRecursively = true;
                CompList.Add(obj, m_ASSET);
            }

            return res;
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            // Weight uses the WEIGHT list, and every other dimension, including depth and
            // elevation, uses the LENGTH list; the asset-type overload of InitialLoad runs last.
            res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
            res += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbElevUOM", "LENGTH");

            res += InitialLoad((int)AssetType.StormMiscellaneous);

            return res;
        }

        public override Result OnNextFromCreateAsset()
        {
            Result res = Result.Success;

            // If page validation fails or no component is registered, the method returns Success
            // without advancing and without a message of its own.
            if (ValidatePageControls())
            {
                IStormMiscellaneous obj = (IStormMiscellaneous)CompList.GetByID(m_ASSET);

                if (obj != null)
                {
                    //Unit ID has been changed, checking for Duplication
                    if (DoesUnitIDExist(obj.ID))
                    {
                        // Resets res, adds the localized message lookup, then attaches the text to
                        // EBUnitID as a validation message instead of advancing.
                        res = Result.Success;
                        string sMessage = "IDExists";
                        res += LoadLocalString(ref sMessage, "IDExists");
                        SetValidationMessage("EBUnitID", sMessage);
                    }
                    else
                    {
                        res = base.OnNextFromCreateAsset();
                    }
                }
            }

            return res;
        }

        public Result FinishRule()
        {
            Result res = Result.Success;

            try
            {
                if (ValidatePageControls())
                {
                    res = ValidateChildApplets();
                    // Goes on only when the child applets validate as a success with Information
                    // severity; any other outcome is returned as it is.
                    if (res.IsSuccess && res.Severity == ResultSeverity.Information)
                    {
                        IStormMiscellaneous obj = (IStormMiscellaneous)CompList.GetByID(m_ASSET);

                        if (obj != null)
                        {
                            //Unit ID has been changed, checking for Duplication
                            if (DoesUnitIDExist(obj.ID))
                            {
                                res = Result.Success;
                                string sMessage = "IDExists";
                                res += LoadLocalString(ref sMessage, "IDExists");
                                OpenMessageBox(sMessage);
                            }
                            else
                            {
                                res += obj.AddAsset();

                                // Associated assets are updated with the AssetKey that AddAsset
                                // leaves on the component, and only after AddAsset succeeds.
                                if (res.IsSuccess) { res += UpdateAssocAssets(obj.AssetKey); }
                                if (res.IsSuccess)
                                {
                                    // When not in a new window, the user is first sent back to the
                                    // home page. The status applet then opens with the new key,
                                    // the new ID and the success text, and is given the info
                                    // viewer applet name and key.
                                    if (!IsNewWindow) { ReturnToHomePage(); }

                                    int iKey = obj.AssetKey;
                                    string newId = obj.ID;

                                    string sInfoViewerMsg = "SuccessAdded";
                                    res += LoadLocalString(ref sInfoViewerMsg, "SuccessAdded");

                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, iKey, sInfoViewerMsg, newId, "Welririx.AssetManagement.Storm.StormMiscellaneousInfoViewerApplet", iKey);

                                    // The new asset has been successfully created and added to the database, set clean to prevent the Web Designer from
                                    //	making a validation error when OnNextFromFinish fails.
                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are shown in an error box and not rethrown, so the caller gets
                // whatever res held when the throw happened.
                OpenErrorBox(e);
            }

            return res;
        }
    }
}
