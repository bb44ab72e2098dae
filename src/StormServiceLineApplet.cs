using System;
using System.Data;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Query;
using Welririx.Application;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Welririx.AssetManagement.Storm.StormServiceLineApplet inherits from the Welririx.AssetManagement.AssetManagementApplet base class.
    /// This base class provides the default functionality for the For Create Asset applet.  You may override default functionality by
    /// declaring public/protected methods using the same name, same parameter list and indicating new or override in the signature e.g.
    /// public new Result OnNextFromCreateAsset() or public override Result OnNextFromCreateAsset().  Use override to provide
    /// additional functionality.  Use new to replace the base method functionality.
    /// </summary>
    public class StormServiceLineApplet : Welririx.AssetManagement.AssetManagementApplet
    {
        protected override string m_ASSET
        {
            get { return "StormServiceLine"; }
        }

        public override string CreatePageURL
        {
            get { return PagePath + "/StormServiceLine/CreateStormServiceLineAsset.aspx"; }
        }

        public override string AddPageURL
        {
            get { return PagePath + "/StormServiceLine/StormServiceLineAdd.aspx"; }
        }

        /// <summary>
        /// Returns true when a line with this ID already loads, and false only when the load
        /// reports no data found. Any other failure result also counts as existing, so a failed
        /// lookup blocks creation instead of allowing a duplicate.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result myResult = Result.Success;
            // A fresh component is used so the probe load does not overwrite the line being edited
            // in CompList.
            IStormServiceLine myStormServiceLine = (IStormServiceLine)NewComponent("Welririx.AssetManagement.Storm.StormServiceLine");

            myStormServiceLine.ID = UnitID;

            myResult = myStormServiceLine.LoadByID();

            return !(myResult.IsNoDataFound);
        }

        /// <summary>
        /// The asset component is added only when the base defaults succeed. Later code then finds
        /// it under m_ASSET, and it is null if this step was skipped.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();

            if (myResult.IsSuccess)
            {
                IStormServiceLine mySTORM = (IStormServiceLine)NewComponent("Welririx.AssetManagement.Storm.StormServiceLine");
                // AutoLoad is off because the line is new and has no stored row yet. Collections
                // are processed recursively so child rows are saved with it.
                mySTORM.AutoLoad = false;
                mySTORM.ProcessCollectionsRecursively = true;
                CompList.Add(mySTORM, m_ASSET);
            }

            return myResult;
        }

        protected override Result InitialLoad()
        {
            Result myResult = Result.Success;

            // All four UOM boxes load from the LENGTH unit class. Each result is added to
            // myResult, so one failure marks the whole load while the rest still run.
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            // additional dropdowns
            myResult += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            myResult += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            myResult += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            myResult += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");

            // The base load runs after the dropdowns are filled.
            myResult += base.InitialLoad((int)AssetType.StormServiceLine);


            return myResult;
        }

        /// <summary>
        /// Stops at the ID step when the unit ID is taken. The check is made here and again in
        /// FinishRule, because the ID can be claimed by another user between the two steps.
        /// </summary>
        public override Result OnNextFromCreateAsset()
        {
            Result myResult = Result.Success;

            if (ValidatePageControls())
            {
                IStormServiceLine myStormServiceLine = (IStormServiceLine)CompList.GetByID(m_ASSET);

                if (myStormServiceLine != null)
                {
                    if (DoesUnitIDExist(myStormServiceLine.ID))
                    {
                        // The result is reset to success so the duplicate shows as a field message
                        // rather than an error. Only the base step is skipped.
                        myResult = Result.Success;
                        string myMessage = "IDExists";

                        myResult += LoadLocalString(ref myMessage, "IDExists");
                        SetValidationMessage("EBUnitID", myMessage);
                    }
                    else
                    {
                        myResult = base.OnNextFromCreateAsset();
                    }
                }//end if (myStormServiceLine != null)
            }

            return myResult;
        }

        /// <summary>
        /// When the Finish button is clicked on the Create Asset Page, Finish Rule will get fired.  This
        /// rule is used to process the creation of the new service line and save it to the DB.
        /// </summary>
        /// <returns>Success/ValidationException</returns>
        public Result FinishRule()
        {
            // Any exception is reported in an error box and the result so far is returned.
            Result theResult = Result.Success;

            try
            {
                if (ValidatePageControls())
                {
                    theResult = ValidateChildApplets();
                    // Goes on only when validation of the child applets yields no warning or error
                    // severity. An Information result is the only one let through.
                    if (theResult.IsSuccess && 
                        theResult.Severity == ResultSeverity.Information)
                    {
                        IStormServiceLine myStormServiceLine = (IStormServiceLine)CompList.GetByID(m_ASSET);

                        if (myStormServiceLine != null)
                        {
                            if (DoesUnitIDExist(myStormServiceLine.ID))
                            {
                                theResult = Result.Success;
                                string myMessage = "IDExists";

                                theResult += LoadLocalString(ref myMessage, "IDExists");
                                OpenMessageBox(myMessage);                            
                            }
                            else
                            {
                                // The associated assets are updated only after AddAsset has
                                // assigned the new AssetKey.
                                theResult += myStormServiceLine.AddAsset();
                                if (theResult.IsSuccess)
                                {
                                    theResult += UpdateAssocAssets(myStormServiceLine.AssetKey);
                                }

                                if (theResult.IsSuccess)
                                {
                                    // Outside a new window the user is returned home first. The
                                    // status applet is still called afterwards with the new key.
                                    if (IsNewWindow == false)
                                    {
                                        ReturnToHomePage();
                                    }//end if

                                    // Get the key of the newly inserted row
                                    int myKey = myStormServiceLine.AssetKey;
                                    string myUnitID = myStormServiceLine.ID;
                                    
                                    // Setup a message to show the user
                                    string myMessage = "SuccessAdded";

                                    theResult += LoadLocalString(ref myMessage, "SuccessAdded");

                                    // Call the Results applet                                
                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null,
                                        true,
                                        myKey, myMessage, myUnitID, 
                                        "Welririx.AssetManagement.Storm.StormServiceLineInfoViewerApplet", myKey                                         
                                       );
                                    // The page is marked clean so leaving it does not prompt about
                                    // unsaved changes.
                                    this.IsClean = true;
                                }//end if (theResult.IsSuccess)
                            }//end else
                        }//end if (myStormServiceLine != null)
                    }//end if (theResult.IsSuccess && theResult.Severity == ResultSeverity.Information)
                }// end if (ValidatePageControls())
            }
            catch (System.Exception e)
            {
                OpenErrorBox(e);
            }

            return theResult;
        }
    }
}
