namespace Welririx.AssetManagement.Storm
{
    using System;
    using System.Web;
    using System.Web.UI;

    using Welririx.Common;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Collections;
    using Welririx.Core.Lookup;
    using Welririx.Core.Query;
    using Welririx.Core.StaticRecord;
    using Welririx.Core.User;
    using Welririx.Property;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;
    using Welririx.AssetManagement;

    /// <summary>
    /// This class holds all the required properties and methods for the component
    /// StormNodeApplet.<para/>
    /// It inherits from AssetManagementApplet
    /// </summary>
    public class StormNodeApplet : AssetManagementApplet
    {
        /// <summary>
        /// Gets the MASSET
        /// </summary>
        protected override string m_ASSET
        {
            get
            {
                // This key names the StormNode component in CompList; every GetByID(m_ASSET) call
                // in this applet depends on it matching the key used in Add.
                return "StormNode";
            }
        }

        /// <summary>
        /// Gets the create page url.
        /// </summary>
        /// <value>The create page url.</value>
        public override string CreatePageURL
        {
            get
            {
                return PagePath + "/StormNode/CreateStormNodeAsset.aspx";
            }
        }

        /// <summary>
        /// Gets the add page url.
        /// </summary>
        /// <value>The add page url.</value>
        public override string AddPageURL
        {
            get
            {
                return PagePath + "/StormNode/StormNodeAdd.aspx";
            }
        }

        /// <summary>
        /// Does a load by id and returns the result.
        /// </summary>
        /// <param name="UnitID">The unit ID to check for existence.</param>
        protected bool DoesUnitIDExist(string UnitID)
        {
            // Returns true for any result other than no-data-found, so a failed load for another
            // reason also counts as an existing ID and blocks creation.
            Result lResult = Result.Success;

            // Create unloaded component so we don't still retain instance that
            // we loaded it into.
            IStormNode comp = (IStormNode)NewComponent("Welririx.AssetManagement.Storm.StormNode");
            // A fresh component is used so the lookup never overwrites the one held in CompList
            // that carries the user's entered values.
            comp.ID = UnitID;
            lResult = comp.LoadByID();

            return !lResult.IsNoDataFound;
        }

        /// <summary>
        /// Set default values on applet
        /// </summary>
        protected override Result SetDefaultValues()
        {
            // The component is added only when base defaults succeed; otherwise CompList has no
            // StormNode and later GetByID returns null.
            Result lResult = base.SetDefaultValues();

            if (lResult.IsSuccess)
            {
                IStormNode comp = (IStormNode)NewComponent("Welririx.AssetManagement.Storm.StormNode");
                // AutoLoad is off because the asset does not exist yet; recursive collection
                // processing lets child collections be added with it.
                comp.AutoLoad = false;
                comp.ProcessCollectionsRecursively = true;
                CompList.Add(comp, m_ASSET);
            }
            
            return lResult;
        }

        /// <summary>
        /// Initializes the control's states. 
        /// </summary>
        protected override Result InitialLoad()
        {
            Result lResult = Result.Success;

            SetViewTabTitle(GetLocalString("CreateAssetTitle"));
            
            // load dropdown
            lResult += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");

            lResult += base.InitialLoad((int)AssetType.StormNode);

            return lResult;
        }

        /// <summary>
        /// Sets up next page for add asset.
        /// </summary>
        public override Result OnNextFromCreateAsset()
        {
            Result lResult = Result.Success;

            // The duplicate check runs only when page controls are valid; on an invalid page the
            // result stays Success and the page does not advance.
            if (ValidatePageControls())
            {            
                IStormNode comp = (IStormNode)CompList.GetByID(m_ASSET);
                if (comp != null)
                {
                    // On a duplicate ID the result is reset to Success plus the message load, so
                    // the page stays put with an inline message rather than an error.
                    if (this.DoesUnitIDExist(comp.ID))
                    {
                        lResult = Result.Success;
                        string idExistsMessage = "IDExists";
                        lResult += this.LoadLocalString(ref idExistsMessage, "IDExists");
                        this.SetValidationMessage("EBUnitID", idExistsMessage);
                    }
                    else
                    {
                        lResult = base.OnNextFromCreateAsset();
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Occurs when the finish is clicked.
        /// </summary>
        public Result FinishRule()
        {
            Result lResult = Result.Success;

            try
            {
                if (ValidatePageControls())
                {
                    // Both IsSuccess and an Information severity are required, so warnings from child
                    // applets also stop the add.
                    lResult = ValidateChildApplets();

                    if (lResult.IsSuccess && lResult.Severity == ResultSeverity.Information)
                    {
                        IStormNode comp = (IStormNode)CompList.GetByID(m_ASSET);

                        if (comp != null)
                        {                            
                            // The ID is checked again at finish because another user may have
                            // added the same ID since the create page was passed.
                            if (this.DoesUnitIDExist(comp.ID))
                            {
                                lResult = Result.Success;
                                string idExistsMessage = "IDExists";
                                lResult += this.LoadLocalString(ref idExistsMessage, "IDExists");
                                this.OpenMessageBox(idExistsMessage);
                            }
                            
                            else
                            {
                                // Add the asset
                                lResult += comp.AddAsset();

                                if (lResult.IsSuccess)
                                {
                                    // Move down to child applets and add for this asset
                                    lResult += UpdateAssocAssets(comp.AssetKey);
                                }

                                if (lResult.IsSuccess)
                                {
                                    // The key and ID are read after ReturnToHomePage, so the
                                    // status applet still gets the new asset's values.
                                    if (!IsNewWindow)
                                    {
                                        ReturnToHomePage();
                                    }

                                    int assetKey = comp.AssetKey;
                                    string assetID = comp.ID;

                                    // Check to alert the user that the asset has been added.
                                    string SuccessMessage = "SuccessAdded";
                                    lResult += LoadLocalString(ref SuccessMessage, SuccessMessage);

                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, assetKey,
                                        SuccessMessage, assetID, "Welririx.AssetManagement.Storm.StormNodeInfoViewerApplet", assetKey);

                                    // Marks the applet clean so leaving it does not prompt about
                                    // unsaved changes.
                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions are shown to the user and swallowed; the result returned is whatever
                // was set before the throw.
                OpenErrorBox(exc);
            }

            return lResult;
        }
    }
}
