/*
 * Drives a web info viewer for one storm meter asset on top of the shared AssetInfoViewerApplet.
 * SetDefaultValues registers the business components in CompList and InitView loads them by key;
 * after that, every handler fetches them again through the same string IDs, so none of them works
 * before that setup has run. Tab rules fill each tab from a user control. The components, register
 * and meter reading views are rebuilt from freshly loaded data on tab switches and record
 * navigation. Saving starts in PreUpdateRule, which may instead open one of two asset location
 * popups; their buttons close the modal view naming a follow-up method of this class, and each
 * path ends in DefaultUpdateRule.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;

using Welririx.AppFramework;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.ADODatabase;
using Welririx.Core.Security;
using Welririx.Logging;
using Welririx.UI.Web;
using Welririx.UI.Web.Collections;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.ServiceLibrary;
using Welririx.AssetManagement;
using Welririx.Property;
using Welririx.Work;
using System.Web.UI.HtmlControls;
using System.Data;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Everything hangs off the storm meter component kept in CompList; handlers look it up in each
    /// call rather than holding it in a field, so the registered component is the single shared
    /// state.
    /// </summary>
    public class StormMeterInfoViewerApplet : AssetInfoViewerApplet
    {
        /// <summary>
        /// CompList key for the storm meter component, registered in SetDefaultValues and used by
        /// every lookup below; the asset location component is stored under the literal key
        /// "AssetLocation" instead of a constant.
        /// </summary>
        private const string m_STORMMETER = "StormMeter";
        private const string m_METERREADING = "MeterReading";
        private const string m_STORMMETERMoniker = "Welririx.AssetManagement.Storm.StormMeter";
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
        private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        private const string m_ADDRESSMoniker = "Welririx.Property.Address";
        /// <summary>
        /// Asset type passed to base.InitialLoad and forced onto the meter in OnAddressPopupClosed
        /// before the position rule is asked about an address.
        /// </summary>
        private const int m_AssetType = (int)AssetType.StormMeter;
        private const string m_ASSET = "StormMeter";
        /// <summary>
        /// XPath selecting ENUM elements whose type attribute names the MeterRegisterConfig
        /// enumeration.
        /// </summary>
        private const string m_NODE_EXP = "/ENUMS/ENUM[@type and @type=\"Welririx.AssetManagement.Storm.MeterRegisterConfig\"]";
        /// <summary>
        /// Reading editor opened by OnAddMeterReading and OnEditMeterReading; both pass the asset
        /// key and a reading key, with 0 used for a new reading.
        /// </summary>
        private const string m_MeterReading_PopupMoniker = "Welririx.AssetManagement.ManageSTMTReadingApplet";

        /// <summary>
        /// Codes carried by the Result objects this applet raises itself: NOStormMeter when no
        /// meter is found for a refresh, NULLComponent when a meter type popup handler finds no
        /// meter.
        /// </summary>
        public struct ResultCodesApplet
        {
            public const long NOStormMeter = 0;
            public const long FAILOperation = 1;
            public const long NULLComponent = 2;
        }

        /// <summary>
        /// Gives the base class the moniker of the storm meter service inspection creation applet.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMTCreateServiceInspApplet"; }
        }

        protected override string m_APP_CREATEASSET
        {
            // Moniker of the storm meter edit applet handed to the base class for asset creation.
            get { return "Welririx.AssetManagement.Storm.StormMeterApplet"; }
        }

        /// <summary>
        /// Same page path that InitView opens directly with OpenWindow; both must change together
        /// if the page moves.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get { return PagePath + "/StormMeter/StormMeterInfoViewer.aspx"; }
        }

        /// <summary>
        /// Runs the base defaults first, then seeds UccRegID with an empty string so
        /// OnChangeMeterType can call ToString on the state value before InitialLoad(string) stores
        /// the real container id.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result l_Result = Result.Success;

            try
            {
               l_Result = base.SetDefaultValues();
               this.SaveStateValue("UccRegID", "");

               // The meter is created for the current user, the asset location without a user
               // argument; both land under the IDs that every later lookup uses.
               CompList.Add(NewComponent(m_STORMMETERMoniker, Context.CurrentUser), m_STORMMETER);
               CompList.Add( NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");

               // The reading collection is registered only if the cast to IMeterReadingCollection
               // succeeds; LoadMeterReadingGrid creates its own collection and does not read this
               // one.
               IMeterReadingCollection l_ReadingColl = NewComponent("Welririx.AssetManagement.Storm.MeterReadingCollection") as IMeterReadingCollection;
               if (l_ReadingColl != null)
                  CompList.Add(l_ReadingColl, "StormMeterReadingCollection");
             
            }
            catch (Exception ex)
            {
                // An exception is shown in an error box and not rethrown, so the caller gets
                // whatever l_Result held before the throw.
                OpenErrorBox(ex);
            }

            return l_Result;
         }

        /// <summary>
        /// Opens the viewer for one asset key. Without the access right checked below nothing is
        /// loaded, no window opens and Success is returned.
        /// </summary>
        public override Result InitView(object objKey)
        {
            Result l_Result = Result.Success;

            if (CurrentUser.HasAccess(8256))
            {
                try
                {
                    InitInfoViewer(objKey, m_STORMMETER);
                    
                    
                    // objKey carries the asset key; the meter is loaded by it, then the asset
                    // location is loaded for the meter's address and asset type.
                    int l_Input_Asset_Key = Converter.CastToInt(objKey);
                    IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
                    if (l_Component != null)
                    {
                        l_Component.AssetKey = l_Input_Asset_Key;
                        l_Result = l_Component.LoadByKey();
                        
                        IAssetLocation l_AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                        if (l_AssetLocation != null)
                        {
                            l_AssetLocation.Address.AddressKey = l_Component.Address.AddressKey;
                            l_AssetLocation.AssetType.AssetType = l_Component.AssetType.AssetType;
                            // The location load result replaces the meter load result, so when
                            // both components exist the window decision below follows the location
                            // load.
                            l_Result = l_AssetLocation.Load();
                        }
                    }

                    // Only a successful load opens the viewer page at this applet's Width and
                    // Height; otherwise a message box is shown and the failing result is returned.
                    if (l_Result.IsSuccess)
                    {
                        l_Result = OpenWindow(this.PagePath + "/StormMeter/StormMeterInfoViewer.aspx", this.Width, this.Height);
                    }
                    else
                    {
                        OpenMessageBox("Could not open InfoViewer: failed to load Storm Meter.");
                    }    
                    
                }
                catch (Exception ex)
                {
                    OpenErrorBox(ex);
                }
            }

            return l_Result;
        }

        /// <summary>
        /// Page.ViewPage tells which page is loading: the main viewer or one of the two location
        /// popups opened by PreUpdateRule. The location tab is set up, the popup's asset location
        /// is prepared, and then the base load runs for the meter's asset key.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result l_Result = Result.Success;

            IStormMeter l_Component = CompList.GetByID(m_STORMMETER) as IStormMeter;
            if (l_Component != null)
            {
                TabPane l_TPViewer = (TabPane)FindControl("TPViewer");

                if (l_TPViewer != null)
                {
                    // Each tab is bound to this applet instance; only the tab whose Method is
                    // Rule_swpLocation gets its content loaded now, the rest are filled when their
                    // Rule_swp handlers run.
                    foreach (TabPage tbPage in l_TPViewer.Controls)
                    {
                        tbPage.AppletId = VContext.InstanceId;

                        switch (tbPage.Method)
                        {
                            case "Rule_swpLocation":
                                l_Result = tbPage.LoadContent(PagePath + "/StormMeter/STMTViewer_Location.ascx");
                                break;
                        }
                    }
                }

                if (Page.ViewPage == "AssetLocationInfoPopup.aspx")
                {
                    // First popup: the default location for the meter's address is loaded, and
                    // when none exists it is cleared so the popup works from an empty location.
                    IAssetLocation l_AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");

                    l_AssetLocation.Address.AddressKey = l_Component.Address.AddressKey;
                    l_AssetLocation.AssetType.AssetType = l_Component.AssetType.AssetType;
                    l_Result = l_AssetLocation.Load();
                    if (l_Result.IsNoDataFound)
                    {
                       l_Result = l_AssetLocation.Clear();
                    }
                }
                else if (Page.ViewPage == "AssetLocationInfoPopup2.aspx")
                {
                    // Second popup: besides the default location, LoadData copies the meter's own
                    // location values into the EBEquip boxes so both sets are on the page.
                    IAssetLocation l_AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");

                    l_AssetLocation.Address.AddressKey = l_Component.Address.AddressKey;
                    l_AssetLocation.AssetType.AssetType = l_Component.AssetType.AssetType;
                    l_Result = l_AssetLocation.Load();

                    if (l_Result.IsNoDataFound)
                    {
                       l_Result = l_AssetLocation.Clear();
                    }
                    //---  Load Data in Location Section for AssetLocationInfoPopup2.aspx
                    l_Result += LoadData();
                }

            // Runs only when the meter exists, with its asset key and the storm meter asset type.
            l_Result += base.InitialLoad(l_Component.AssetKey, m_AssetType);
        }

            return l_Result;
        }

        /// <summary>
        /// Fills the five length UOM drop-downs, records the register container's client id, then
        /// defers to the base.
        /// </summary>
        protected override Result InitialLoad(string id)
        {
            Result l_Result = Result.Success;
            
            l_Result += base.LoadUOMDropDownBox("ddbPipeSizeUOM", "LENGTH");
            l_Result += base.LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
            l_Result += base.LoadUOMDropDownBox("ddbWetWellUOM", "LENGTH");
            l_Result += base.LoadUOMDropDownBox("ddbOFElevUOM", "LENGTH");
            l_Result += base.LoadUOMDropDownBox("ddbElevationUOM", "LENGTH");
            
            //Save Container Control Id For Event Firing.
            UserControlContainer uccRegisters = (UserControlContainer)FindControl("uccRegisters");
            // OnChangeMeterType reads UccRegID and does nothing while it is empty, so a page
            // without uccRegisters never swaps register applets.
            if (uccRegisters != null)
            {
                string l_uccRegID = uccRegisters.ClientID;
                this.SaveStateValue("UccRegID", l_uccRegID);
            }
            
            l_Result += base.InitialLoad(id);
            
            return l_Result;
        }

        /// <summary>
        /// After the base handling, reloads the components grid, then the register applet, then the
        /// reading grid; each later step runs only while the result still succeeds, so a failed
        /// components load skips the other two.
        /// </summary>
        public override Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            Result l_Result = Result.Success;
            
            l_Result = base.InfoNextButtonClicked(val, windowClosed);
            l_Result = OnLoadComponentsGrid();
            
            if (l_Result.IsSuccess)
            {
                l_Result += OnChangeMeterType();
            }
            
            if (l_Result.IsSuccess)
            {
                l_Result += LoadMeterReadingGrid();
            }

            return l_Result;
        }

        /// <summary>
        /// Previous-record counterpart of InfoNextButtonClicked with the same refresh order and the
        /// same skipping on failure.
        /// </summary>
        public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            Result l_Result = Result.Success;
            l_Result = base.InfoPreviousButtonClicked(val, windowClosed);
            l_Result = OnLoadComponentsGrid();
            
            if (l_Result.IsSuccess)
            {
                l_Result += OnChangeMeterType();
            }

            if (l_Result.IsSuccess)
            {
                l_Result += LoadMeterReadingGrid();
            }

            return l_Result;
        }

        /// <summary>
        /// Removes UccRegID along with the base class state settings.
        /// </summary>
        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();
            this.ClearStateValue("UccRegID");
        }
        
        /// <summary>
        /// Save entry point. After page and child validation, it compares the meter's address with
        /// the one stored for the asset; if they differ and a default location exists for the new
        /// address, it either saves at once or opens a location popup and leaves saving to that
        /// popup's buttons.
        /// </summary>
        public Result PreUpdateRule()
        {
            Result l_Result = Result.Success;
            bool l_DoUpdate = true;

            if (ValidatePageControls())
            {
                l_Result = ValidateChildApplets();
                // Only a success of Information severity continues; a success of any other
                // severity ends here without saving.
                if (l_Result.IsSuccess && l_Result.Severity == ResultSeverity.Information)
                {
                    IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
                    // AddressKey and, further down, AssetLocationKey must exceed 1 to count as
                    // set; 0 or 1 skips the location check and goes straight to the save.
                    if (l_Component != null && l_Component.Address.AddressKey > 1)
                    {
                        // A fresh Asset component is loaded by the same key to get the stored
                        // address to compare with the one now on the meter.
                        IAsset l_Asset = (IAsset)NewComponent(m_ASSETMoniker);
                        if (l_Asset != null)
                        {
                            l_Asset.AssetKey = l_Component.AssetKey;
                            l_Result = l_Asset.LoadByKey();
                            if (l_Result.IsSuccess && l_Result.IsNoDataFound == false)
                            {
                                if (l_Asset.Address.AddressKey != l_Component.Address.AddressKey)
                                {
                                    IAssetLocation l_Location = (IAssetLocation)CompList.GetByID("AssetLocation");
                                    if (l_Location != null)
                                    {
                                        l_Location.Address.AddressKey = l_Component.Address.AddressKey;
                                        l_Location.AssetType.AssetType = l_Component.AssetType.AssetType;
                                        l_Result = l_Location.Load();
                                        if ( l_Location.AssetLocationKey > 1)
                                        {
                                            // Case 1: all nine location fields on the meter are
                                            // empty or zero, so popup 1 asks about taking the
                                            // default location. Example: Area "", MapNumber "",
                                            // ParcelID "" and X, Y, Z all 0 opens
                                            // AssetLocationInfoPopup.aspx.
                                            if (l_Component.Area.Code == "" &&
                                               l_Component.SubArea.Code == "" &&
                                                 l_Component.District.Code == "" &&
                                                 l_Component.Location.Code == "" &&
                                                 l_Component.MapNumber == "" &&
                                                 l_Component.Parcel.ParcelID == "" &&
                                                 l_Component.XCoordinate == 0 &&
                                                 l_Component.YCoordinate == 0 &&
                                                 l_Component.ZCoordinate == 0)
                                            {
                                                l_DoUpdate = false;
                                                l_Result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                                            }
                                            else if(l_Component.Area.Code == l_Location.Area &&
                                                 l_Component.SubArea.Code == l_Location.SubArea &&
                                                 l_Component.District.Code == l_Location.District &&
                                                 l_Component.Location.Code == l_Location.Location &&
                                                 l_Component.MapNumber == l_Location.MapNumber &&
                                                 l_Component.Parcel.ParcelID == l_Location.Parcel.ParcelID &&
                                                 l_Component.XCoordinate == l_Location.XCoordinate &&
                                                 l_Component.YCoordinate == l_Location.YCoordinate &&
                                                 l_Component.ZCoordinate == l_Location.ZCoordinate)
                                            {
                                                // Case 2: every field equals the default location
                                                // for the new address, so nothing needs choosing and
                                                // the save goes ahead.
                                                l_DoUpdate = true;
                                            }
                                            else
                                            {
                                                // Case 3: some fields are filled and at least one
                                                // differs from the default, so popup 2 offers
                                                // keeping entered values, taking defaults, or saving
                                                // as is.
                                                l_DoUpdate = false;
                                                l_Result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        
                    }

                    // Also still true when the address is unchanged, the meter's address key is 1
                    // or less, or no default location exists for the new address.
                    if (l_DoUpdate)
                    {
                        l_Result = DefaultUpdateRule();
                    }

                }
            }

            return l_Result;
        }

        /// <summary>
        /// Callback from the address popup; addrKeys[0] must be the chosen address key as a boxed
        /// int or the cast throws. The meter's asset type is set to storm meter before asking
        /// whether that address needs a position.
        /// </summary>
        public Result OnAddressPopupClosed(params object[] addrKeys)
        {
            Result l_Result = Result.Success;

            bool l_RequirePosition = false;
            IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);

            l_Component.AssetType.AssetType = m_AssetType;

            int l_AddrKey = (int)addrKeys[0];
            IAddress l_Addr = (IAddress)Core.ServerApplication.NewComponent(m_ADDRESSMoniker, CurrentUser);
            l_Addr.AddressKey = l_AddrKey;
            l_Result += l_Addr.LoadByKey();

            if(l_Result.IsSuccess)
            {     
                l_Result += l_Component.IsPositionRequired(l_Addr, ref l_RequirePosition);
                if (l_Result.IsSuccess)
                {
                    // Sends the answer to the client as the Required attribute of the decorated
                    // EBPosition control, only when both the address load and the check succeed.
                    Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"), "Required", l_RequirePosition));
                }
            }

            return l_Result;
        }

        /// <summary>
        /// Final save used directly and by the popup follow-ups: rejects a duplicate unit ID,
        /// refreshes the asset location for the current address, runs the base update, and turns
        /// known position failure codes into a message on EBPosition.
        /// </summary>
        public override Result DefaultUpdateRule()
        {
            Result l_Result = Result.Success;

            l_Result = ValidateChildApplets();
            if (l_Result.IsSuccess && l_Result.Severity == ResultSeverity.Information)
            {
                IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
                
                if (l_Component != null)
                {
                    //Check for duplicates
                    if (IsDuplicateID(l_Component))
                    {
                        // A duplicate only shows the IDExists text on EBUnitID; nothing is saved
                        // and the returned result comes from loading that text.
                        l_Result = Result.Success;
                        string l_SectionCaption = "IDExists";
                        l_Result = l_Result + LoadLocalString(ref l_SectionCaption, "IDExists", new string[] { });
                        SetValidationMessage("EBUnitID", l_SectionCaption);
                    }
                    else //End Of Duplicates
                    {
                        if (l_Result.IsSuccess)
                        {
                            // The location is reloaded for the meter's current address, which may
                            // differ from the one loaded in InitView; with no location found the
                            // component is cleared instead of keeping the old address's values.
                            IAssetLocation l_AssetLoc = (IAssetLocation)CompList.GetByID("AssetLocation");
                            l_AssetLoc.AssetType.AssetType = l_Component.AssetType.AssetType;
                            l_AssetLoc.Address.AddressKey = l_Component.Address.AddressKey;
                            l_Result = l_AssetLoc.Load();
                            if (l_Result.IsNoDataFound)
                                l_AssetLoc.Clear();
                            
                            l_Result = base.DefaultUpdateRule();
      
                            if (l_Result.HasFailed)
                            {
                                string crErrKey = NullDefault.StringDefault;
                                string crErrMess = NullDefault.StringDefault;

                                // Maps base update failure codes to localized message keys; any
                                // other failure leaves crErrKey at its default and sets no
                                // message. Example: code 4610005 gives PositionIsOccupied.
                                switch (l_Result.Code)
                                {
                                    case 4610003L:
                                        crErrKey = "NoPositionFound";
                                        break;
                                    case 4610004L:
                                        crErrKey = "PositionExceedsMax";
                                        break;
                                    case 4610005L:
                                        crErrKey = "PositionIsOccupied";
                                        break;
                                    case 4610006L:
                                        crErrKey = "PositionNotValid";
                                        break;
                                }

                                if (crErrKey != NullDefault.StringDefault)
                                {
                                    // From here the returned result is that of loading the message
                                    // text, not the update failure.
                                    l_Result = LoadLocalString(ref crErrMess, crErrKey);
                                    SetValidationMessage(GetDecoratedName("EBPosition"), crErrMess);
                                }
                            }
                        }
                    }
                }
            }

            return l_Result;
        }

        //Load MeterConfiguration Text Box
        private Result SetConfigValue(string p_ConfigValue)
        {
            // Walks every MeterRegisterConfig value and compares Converter.CastToString of it with
            // p_ConfigValue; OnChangeMeterType passes the enum's ToString, so both must produce
            // the same text for a match.
            Result l_Result = Result.Success;
            bool l_Found = false;

            EnumerationUtil l_Enum = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(MeterRegisterConfig));
            foreach (Enum enmVal in l_Enum)
            {
                string l_ConfigVal = Converter.CastToString(enmVal);

                if (l_ConfigVal.Equals(p_ConfigValue))
                {
                    string l_DisplayVal = l_Enum.GetDisplayText(enmVal);
                   
                    // The edit box is set directly when found among this applet's controls;
                    // otherwise the display text is set by name through SetControlValueContaining.
                    EditBox l_EBMeterConfiguration = FindControl<EditBox>("ebMeterConfiguration");
                    if (l_EBMeterConfiguration != null)
                    {
                        l_EBMeterConfiguration.Text = l_DisplayVal;
                    }
                    else
                    {
                        l_Result += SetControlValueContaining("ebMeterConfiguration", l_DisplayVal);
                    }
                    
                    l_Found = true;
                    break;
                }
            }

            // With no matching value the box is blanked rather than keeping an earlier value.
            if (l_Found == false)
            {
                l_Result += SetControlValueContaining("ebMeterConfiguration", string.Empty);
            }

            return l_Result;
        }
        
        /// <summary>
        /// Reloads the meter's unit type, shows its register configuration and swaps the register
        /// container's child applet to match. Nothing happens while UccRegID is empty; the ToString
        /// call relies on SetDefaultValues having seeded that value.
        /// </summary>
        public Result OnChangeMeterType()
        {
            Result l_Result = Result.Success;
            String l_UccRegID = GetStateValue("UccRegID").ToString();

            if (l_UccRegID.Length > 0)
            {
                IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
                if (l_Component != null)
                {
                    l_Result += l_Component.UnitType.Load();
                    // A unit type with no stored data defaults to SingleRegister, so a meter
                    // without a type still gets the single register applet.
                    if (l_Result.IsNoDataFound)
                    {
                        l_Component.UnitType.Configuration = MeterRegisterConfig.SingleRegister;
                    }

                    String l_Config = ((object)l_Component.UnitType.Configuration).ToString();
                    l_Result = SetConfigValue(l_Config);

                    if (l_Result.IsSuccess)
                    {
                        // Only HighLow picks the high/low register applet; every other
                        // configuration, including the SingleRegister default, gets the single
                        // register applet. Both get the asset key and true.
                        if (l_Config.Equals(((Object)MeterRegisterConfig.HighLow).ToString()))
                        {
                            l_Result += ChangeContainerChild(l_UccRegID, null, "Welririx.AssetManagement.Storm.STMT_HighLowRegisterApplet", null, false, new object[] { l_Component.AssetKey, true });
                        }
                        else
                        {
                            l_Result += ChangeContainerChild(l_UccRegID, null, "Welririx.AssetManagement.Storm.STMT_SingleRegisterApplet", null, false, new object[] { l_Component.AssetKey, true });
                        }
                    }
                }
                else
                {
                    l_Result += new Result(this, ResultCodesApplet.NOStormMeter, ResultSeverity.Error, "Unable to load Storm Meter in OnChangeMeterType.");
                }
            }

            return l_Result;
        }
        
        /// <summary>
        /// Tab handlers: keys[0] is the tab id, and FillTab loads the named user control into it
        /// for the current source. A few handlers also refresh data once the fill succeeds.
        /// </summary>
        public Result Rule_swpLocation(params Object[] keys)
        {
            Result l_Result = Result.Success;
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_Location.ascx");
            
            return l_Result;
        }
        
        public Result Rule_swpStructural(params Object[] keys)
        {
            Result l_Result = Result.Success;
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_Structural.ascx");
            return l_Result;
        }
        
        public Result Rule_swpAssociated(params Object[] keys)
        {
            Result l_Result = Result.Success;
            // The associated tab also refreshes the register applet and the safety messages after
            // its control is loaded.
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_Associated.ascx");
            
            if (l_Result.IsSuccess)
            {
                l_Result += OnChangeMeterType();
                l_Result += base.LoadSafetyMessageCollection();
            }
            
            return l_Result;
        }
        
        public Result Rule_swpNamePlate(params Object[] keys)
        {
            Result l_Result = Result.Success;
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_NamePlate.ascx");
        
            return l_Result;
        }
        
        public Result Rule_swpPerfInds(params Object[] keys)
        {
            Result l_Result = Result.Success;
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_PerfInds.ascx");
            return l_Result;
        }
        
        public Result Rule_swpHistory(params Object[] keys)
        {
            Result l_Result = Result.Success;
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_History.ascx");
            return l_Result;
        }
        
        public Result Rule_swpAttach(params Object[] keys)
        {
            Result l_Result = Result.Success;
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_Attachment.ascx");
            return l_Result;
        }

        public Result Rule_swpComments(params Object[] keys)
        {
            Result l_Result = Result.Success;
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_Comments.ascx");
            return l_Result;
        }

        public Result Rule_swpReadings(params Object[] keys)
        {
            Result l_Result = Result.Success;
            // The reading grid is filled only after the tab's control loaded successfully, so
            // there is a grid to receive the rows.
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_Readings.ascx");
            if (l_Result.IsSuccess)
            {
                l_Result = LoadMeterReadingGrid();
            }
            return l_Result;
        }
                
        public Result Rule_swpMeterAssets(params Object[] keys)
        {
            Result l_Result = Result.Success;
            // Same pattern for the components grid on the meter assets tab.
            l_Result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMeter/STMTViewer_MeterAssets.ascx");
            if (l_Result.IsSuccess)
            {
                l_Result = OnLoadComponentsGrid();
            }
            return l_Result;
        }
        
        /// <summary>
        /// Builds a three-column table of the meter's components and pushes it to gComponents;
        /// column names must match the grid's columns and rows keep the collection's order.
        /// </summary>
        protected Result OnLoadComponentsGrid()
        {
            Result l_Result = Result.Success;

            DataTable l_dt = new DataTable();

            l_dt.Columns.Add("gcAssetKey", typeof(int));
            l_dt.Columns.Add("gcID", typeof(string));
            l_dt.Columns.Add("gcDesc", typeof(string));

            IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
            if (l_Component != null)
            {
                IStormMeterComponentCollection l_CompCollection = (IStormMeterComponentCollection)NewComponent("Welririx.AssetManagement.Storm.StormMeterComponentCollection");
                if (l_CompCollection != null)
                {
                    // Components are selected with the meter's asset key as master; an empty
                    // collection still pushes an empty table to the grid.
                    l_CompCollection.MasterComponent = l_Component.AssetKey;
                    l_Result += l_CompCollection.Load();
                    
                    if (l_CompCollection.Count > 0)
                    {
                        foreach (IStormMeterComponent comp in l_CompCollection)
                        {
                            l_dt.Rows.Add(new object[] { comp.AssetKey, 
                                                         comp.ID.ToString(),
                                                         comp.UnitDesc.ToString()});
                        }
                    }
                    
                    // When the grid control is on the current page it gets the table directly;
                    // otherwise its saved GridState is cleared first so old rows are not kept
                    // beside the new ones.
                    Grid gcStormComponents = (Grid)FindControl("gComponents");
                    if (gcStormComponents != null)
                    {
                        gcStormComponents.AddData(l_dt, false);
                    }
                    else
                    {
                        string controlName = GetDecoratedName("gComponents");
                        if (controlName != null)
                        {
                            GridState gridState = (GridState)GetControlValue(controlName);
                            if (gridState != null)
                            {
                                gridState.ClearData();
                                gridState.AddData(l_dt, false);
                            }
                        }
                    }
                }
            }

            return l_Result;
        }

        /// <summary>
        /// Copies the meter's area, sub-area, district, location, map number, parcel ID and X, Y, Z
        /// coordinates into the EBEquip edit boxes; any box not on the page is skipped and
        /// coordinates are shown through ToString.
        /// </summary>
        private Result LoadData()
        {
            Result l_Result = Result.Success;

            IStormMeter l_component = (IStormMeter)CompList.GetByID(m_STORMMETER);

            if (l_component != null)
            {
                EditBox ebEquipArea = (EditBox)FindControl("EBEquipArea");
                EditBox ebEquipSubArea = (EditBox)FindControl("EBEquipSubArea");
                EditBox ebEquipDistrict = (EditBox)FindControl("EBEquipDistrict");
                EditBox ebEquipLocation = (EditBox)FindControl("EBEquipLocation");
                EditBox ebEquipMapno = (EditBox)FindControl("EBEquipMapNumber");
                EditBox ebEquipParcel = (EditBox)FindControl("EBEquipParcel");
                EditBox ebEquipXCoord = (EditBox)FindControl("EBEquipXCoord");
                EditBox ebEquipYCoord = (EditBox)FindControl("EBEquipYCoord");
                EditBox ebEquipZCoord = (EditBox)FindControl("EBEquipZCoord");


                if (ebEquipArea != null)
                    ebEquipArea.Text = l_component.Area.Code;

                if (ebEquipSubArea != null)
                    ebEquipSubArea.Text = l_component.SubArea.Code;

                if (ebEquipDistrict != null)
                    ebEquipDistrict.Text = l_component.District.Code;

                if (ebEquipLocation != null)
                    ebEquipLocation.Text = l_component.Location.Code;

                if (ebEquipMapno != null)
                    ebEquipMapno.Text = l_component.MapNumber;

                if (ebEquipParcel != null)
                    ebEquipParcel.Text = l_component.Parcel.ParcelID;

                if (ebEquipXCoord != null)
                    ebEquipXCoord.Text = l_component.XCoordinate.ToString();

                if (ebEquipYCoord != null)
                    ebEquipYCoord.Text = l_component.YCoordinate.ToString();

                if (ebEquipZCoord != null)
                    ebEquipZCoord.Text = l_component.ZCoordinate.ToString();

            }

            return l_Result;
        }

        /// <summary>
        /// Hands CloseModalView the name DefaultUpdateRule, the save path that copies no default
        /// location values.
        /// </summary>
        public Result OnAssetLocationInfoPopupNo()
        {
            Result l_Result;

            l_Result = CloseModalView("DefaultUpdateRule");

            return l_Result;
        }

        /// <summary>
        /// Hands CloseModalView the name UseDefaultLocationInformation, the path that replaces the
        /// meter's location with the default.
        /// </summary>
        public Result OnAssetLocationInfoPopupYes()
        {
            Result l_Result;

            l_Result = CloseModalView("UseDefaultLocationInformation");

            return l_Result;
        }
        
        /// <summary>
        /// Overwrites all nine location fields on the meter with the default asset location, even
        /// ones the user filled in, then saves; the parcel is copied by ParcelKey.
        /// DefaultUpdateRule runs even when either component is missing.
        /// </summary>
        public Result UseDefaultLocationInformation()
        {
            Result l_Result = Result.Success;

            IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
            IAssetLocation l_AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (l_Component != null && l_AssetLocation != null)
            {
                l_Component.Area.Code = l_AssetLocation.Area;
                l_Component.SubArea.Code = l_AssetLocation.SubArea;
                l_Component.District.Code = l_AssetLocation.District;
                l_Component.Location.Code = l_AssetLocation.Location;
                l_Component.MapNumber = l_AssetLocation.MapNumber;
                l_Component.Parcel.ParcelKey = l_AssetLocation.Parcel.ParcelKey;
                l_Component.XCoordinate = l_AssetLocation.XCoordinate;
                l_Component.YCoordinate = l_AssetLocation.YCoordinate;
                l_Component.ZCoordinate = l_AssetLocation.ZCoordinate;
          
            }

            l_Result = DefaultUpdateRule();

            return l_Result;

        }
        
        /// <summary>
        /// Fills only the meter's empty location fields from the default location and keeps entered
        /// ones, then saves. Example: Area "N1", SubArea "" and X 0 keeps N1 but takes the default
        /// sub-area and X. A real coordinate of 0 counts as empty and is replaced; nothing is saved
        /// if either component is missing.
        /// </summary>
        public Result UseEnteredLocationInformation()
        {
            Result l_Result = Result.Success;

            IAssetLocation l_AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (l_AssetLocation != null)
            {
                IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
                if (l_Component != null)
                {
                    if (l_Component.Area.Code == "")
                    {
                        l_Component.Area.Code = l_AssetLocation.Area;
                    }

                    if (l_Component.SubArea.Code == "")
                    {
                        l_Component.SubArea.Code = l_AssetLocation.SubArea;
                    }

                    if (l_Component.District.Code == "")
                    {
                        l_Component.District.Code = l_AssetLocation.District;
                    }

                    if (l_Component.Location.Code == "")
                    {
                        l_Component.Location.Code = l_AssetLocation.Location;
                    }

                    if (l_Component.MapNumber == "")
                    {
                        l_Component.MapNumber = l_AssetLocation.MapNumber;
                    }

                    if (l_Component.Parcel.ParcelID == "")
                    {
                        l_Component.Parcel.ParcelKey = l_AssetLocation.Parcel.ParcelKey;
                    }

                    if (l_Component.XCoordinate == 0)
                    {
                        l_Component.XCoordinate = l_AssetLocation.XCoordinate;
                    }

                    if (l_Component.YCoordinate == 0)
                    {
                        l_Component.YCoordinate = l_AssetLocation.YCoordinate;
                    }

                    if (l_Component.ZCoordinate == 0)
                    {
                        l_Component.ZCoordinate = l_AssetLocation.ZCoordinate;
                    }

                    l_Result = DefaultUpdateRule();
                }
            }

            return l_Result;

        }

        /// <summary>
        /// Cancel closes the modal view with false and runs no update.
        /// </summary>
        public override Result DefaultCancelRule()
        {
            return this.CloseModalView(false);
        }

        /// <summary>
        /// Hands CloseModalView the name UseEnteredLocationInformation, keeping entered fields and
        /// filling only blanks.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button1()
        {
            Result l_Result;

            l_Result = CloseModalView("UseEnteredLocationInformation");

            return l_Result;
        }
        
        /// <summary>
        /// Hands CloseModalView the name UseDefaultLocationInformation, replacing every location
        /// field with the default.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button2()
        {
            Result l_Result;

            l_Result = CloseModalView("UseDefaultLocationInformation");

            return l_Result;
        }
        
        /// <summary>
        /// Hands CloseModalView the name DefaultUpdateRule, saving the location fields exactly as
        /// entered.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button3()
        {
            Result l_Result;

            l_Result = CloseModalView("DefaultUpdateRule");

            return l_Result;
        }
        
        /// <summary>
        /// Opens the meter type picker with true and the meter's current unit type code;
        /// OnMeterTypePopupClosed receives its result. A missing meter returns the NULLComponent
        /// error and opens nothing.
        /// </summary>
        public Result OnMeterTypePopup()
        {
            Result l_Result = Result.Success;

            object[] l_Params = new object[2];
            l_Params[0] = true;
            IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
            if (l_Component != null)
            {
                l_Params[1] = l_Component.UnitType.Code;
            }
            else
            {
                l_Result += new Result(this, ResultCodesApplet.NULLComponent, ResultSeverity.Error, "Storm Meter object is NULL in OnMeterTypePopup.");
            }

            if (l_Result.IsSuccess)
            {
                l_Result += CallChildApplet("Welririx.AssetManagement.Storm.MeterTypePopupApplet", new EventDelegate(OnMeterTypePopupClosed), l_Params);
            }

            return l_Result;
        }

        /// <summary>
        /// p_Values[0] is expected to be the picker's GridState; its SelectedKey becomes the new
        /// unit type code, and OnChangeMeterType then reloads that type and swaps the register
        /// applet. An empty p_Values or null GridState changes nothing.
        /// </summary>
        public Result OnMeterTypePopupClosed(params object[] p_Values)
        {
            Result l_Result = Result.Success;

            if(p_Values.Length > 0)
            {
                IStormMeter l_Component = (IStormMeter)CompList.GetByID(m_STORMMETER);
                if(l_Component != null)
                {
                    GridState l_GridState = (GridState) p_Values[0];
                    if (l_GridState != null)
                    {
                        string l_Code = Converter.CastToString(l_GridState.SelectedKey);
                        l_Component.UnitType.Code = l_Code;
                        l_Result += OnChangeMeterType();
                    }
                }
                else
                {
                    l_Result += new Result(this, ResultCodesApplet.NULLComponent, ResultSeverity.Error, "Storm Meter object is NULL in OnMeterTypePopupClosed.");
                }
            }

            return l_Result;
        }
        
        /// <summary>
        /// Opens the reading editor with reading key 0 for a new reading; OnMeterReadingPopupClose
        /// is passed as the callback that refreshes the grid.
        /// </summary>
        public Result OnAddMeterReading()
        {
            Result l_Result = Result.Success;

            IStormMeter l_Component = CompList.GetByID(m_STORMMETER) as IStormMeter;
            if (l_Component != null)
            {
                string MeterType = l_Component.UnitType.Code;
                int AssetKey = l_Component.AssetKey;
                l_Result = CallChildApplet(m_MeterReading_PopupMoniker, new EventDelegate(OnMeterReadingPopupClose), new object[] { AssetKey, 0});
            }

            return l_Result;
        }

        /// <summary>
        /// Opens the same editor for an existing reading, passing its key instead of 0.
        /// </summary>
        public Result OnEditMeterReading(int p_ReadingKey)
        {
            Result l_Result = Result.Success;

            IStormMeter l_Component = CompList.GetByID(m_STORMMETER) as IStormMeter;
            if (l_Component != null)
            {
                string MeterType = l_Component.UnitType.Code;
                int AssetKey = l_Component.AssetKey;
                l_Result = CallChildApplet(m_MeterReading_PopupMoniker, new EventDelegate(OnMeterReadingPopupClose), new object[] { AssetKey, p_ReadingKey });
            }

            return l_Result;
        }

        /// <summary>
        /// Deletes a reading marked in gridReading's GridState. Only DeletedKeys[0] is handled, so
        /// with several rows marked just the first is deleted; a reading that loads with no data is
        /// skipped without error. The grid reloads on success.
        /// </summary>
        public Result OnDeleteMeterReading()
        {
            Result l_Result = Result.Success;

            IMeterReading l_Reading = NewComponent("Welririx.AssetManagement.Storm.MeterReading", CurrentUser) as IMeterReading;
            if (l_Reading != null)
            {
                GridState gridReading = GetControlValue(GetDecoratedName("gridReading")) as GridState;
                if (gridReading != null)
                {
                    if (gridReading.DeletedKeys.Count > 0)
                    {
                        l_Reading.ReadingKey = Converter.CastToInt(gridReading.DeletedKeys[0]);
                        l_Result += l_Reading.LoadByKey();
                        if (l_Result.IsSuccess)
                        {
                            if (!l_Result.IsNoDataFound)
                            {
                                l_Result += l_Reading.Delete();
                            }
                        }
                        else
                        {
                            l_Result += new Result(this, 1, ResultSeverity.Error, "OnDeleteMeterReading:- Unable to load Meter Reading by key.");
                        }
                    }
                }
                else
                {
                    l_Result += new Result(this, 1, ResultSeverity.Error, "OnDeleteMeterReading:- Could not able to get GridState.");
                }
            }
            
            if (l_Result.IsSuccess)
            {
                l_Result += LoadMeterReadingGrid();
            }

            return l_Result;
        }

        /// <summary>
        /// Rebuilds the reading grid from stored readings, newest first. Rows are added
        /// positionally, so the seventeen columns below and the value order in each row must stay
        /// aligned.
        /// </summary>
        public Result LoadMeterReadingGrid()
        {
            Result l_Result = Result.Success;

            DataTable l_dt = new DataTable();

            l_dt.Columns.Add("gcReadingKey", typeof(int));
            l_dt.Columns.Add("gcReadingDate", typeof(string));
            l_dt.Columns.Add("gcReadBy", typeof(string));
            l_dt.Columns.Add("gcSource", typeof(string));
            l_dt.Columns.Add("gcReason", typeof(string));
            l_dt.Columns.Add("gcReading", typeof(double));
            l_dt.Columns.Add("gcUsage", typeof(double));
            l_dt.Columns.Add("gcBillable", typeof(double));
            l_dt.Columns.Add("gcReaderCode", typeof(string)); 
            l_dt.Columns.Add("gcEstimate", typeof(bool));
            l_dt.Columns.Add("gcInitial", typeof(bool));
            l_dt.Columns.Add("gcFinal", typeof(bool));
            l_dt.Columns.Add("gcCycle", typeof(bool));
            l_dt.Columns.Add("gcReadyToBill", typeof(bool));
            l_dt.Columns.Add("gcCorrected", typeof(bool));
            l_dt.Columns.Add("gcFieldNotes", typeof(string));
            l_dt.Columns.Add("gcInspection", typeof(int));

            IStormMeter l_StormMeter = CompList.GetByID(m_STORMMETER) as IStormMeter;
            if (l_StormMeter != null)
            {
                IMeterReadingCollection l_ReadingCollection = NewComponent("Welririx.AssetManagement.Storm.MeterReadingCollection") as IMeterReadingCollection;
                
                int l_StormMeterKey = l_StormMeter.AssetKey;

                if (l_ReadingCollection != null)
                {
                    // Readings are selected by the meter's asset key and sorted by ReadingDateTime
                    // descending before Load.
                    l_ReadingCollection.StormMeter = l_StormMeterKey;
                    
                    l_ReadingCollection.SetOrderBy("ReadingDateTime", OrderByDirection.DESC);
                    l_ReadingCollection.Load();

                    if (l_ReadingCollection.Count > 0)
                    {
                        foreach (IMeterReading readingObj in l_ReadingCollection)
                        {
                            // Positional row in column order; ReadBy contributes only its Name,
                            // and each value must fit the column type declared above.
                            l_dt.Rows.Add(new object[] { 
                                readingObj.ReadingKey,
                                readingObj.ReadingDateTime,
                                readingObj.ReadBy.Name,
                                readingObj.Source,
                                readingObj.Reason,
                                readingObj.Reading,
                                readingObj.Usage,
                                readingObj.BillableUsage,
                                readingObj.ReaderCode,
                                readingObj.IsEstimate,
                                readingObj.IsInitial,
                                readingObj.IsFinal,
                                readingObj.IsCycle,
                                readingObj.IsReadyToBill,
                                readingObj.IsCorrected,
                                readingObj.FieldNotes,
                                readingObj.Inspection
                           });
                        }
                    }
                }
                else
                {
                    l_Result += new Result(this, 0, ResultSeverity.Information, "LoadMeterReadingGrid:- Unable to load Meter Reading object.");
                }
            }
            else
            {
                l_Result += new Result(this, ResultCodesApplet.NOStormMeter, ResultSeverity.Information, "LoadMeterReadingGrid:- Unable to load Storm Meter object.");
            }

            // The grid is updated only while the result succeeds, by the same direct-grid or
            // cleared-GridState route as OnLoadComponentsGrid.
            if (l_Result.IsSuccess)
            {

                Grid gridReading = (Grid)FindControl("gridReading");
                if (gridReading != null)
                {
                    gridReading.AddData(l_dt, false);
                }
                else
                {
                    string controlName = GetDecoratedName("gridReading");
                    if (controlName != null)
                    {
                        GridState gridState = (GridState)GetControlValue(controlName);
                        if (gridState != null)
                        {
                            gridState.ClearData();
                            gridState.AddData(l_dt, false);
                        }
                    }
                }
            }

            return l_Result;
        }

        /// <summary>
        /// Refreshes the reading grid after the reading editor closes; any values passed back are
        /// ignored.
        /// </summary>
        public Result OnMeterReadingPopupClose(params object[] p_Values)
        {
            Result l_Result = Result.Success;
            l_Result += LoadMeterReadingGrid();
            return l_Result;
        }

        #region Variables
        protected short m_blankYear = 1;
        #endregion

    }
}
