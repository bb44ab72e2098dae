/*
 * Child applet behind a modal form for creating or modifying a storm meter type. InitView records
 * the code to edit, where empty means a new type, and opens the popup; SaveStateSettings and
 * RetrieveStateSettings carry that code across requests under "MeterTypeCode". InitialLoad fills
 * the unit drop-down, then either loads the existing type and swaps in the register sub-control
 * for its configuration, or shows the single-register control with a multiplier of 1.
 * OnConfigurationSelectionChange swaps the sub-control as the user picks, and DefaultSaveRule
 * validates, creates or modifies the type, maps codes 6011 and 2018 to messages, and closes on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Framework.Integration;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    public class StormMeterTypeApplet : ChildVisualApplet
    {
        /// <summary>
        /// Special members for Messages
        /// </summary>
        /// <remarks>
        /// Use either the strictly Typed enumeration or
        /// the Structure definition with the constants as
        /// appropriate.
        /// </remarks>

        public struct ResultCodesApplet
        {
            /// <summary>
            /// A component is NULL in the CompList
            /// </summary>
            public const long NULLComponentInCompList = 0;

            public const long ERRORSwappingUserControl = 1;
            public const long ERRORLoadingObject = 2;
            public const long INVALIDConfigurationType = 3;
            public const long ERRORLoadingXMLFileIntoDOM = 4;
        }

        /// <summary>
        /// This holds the code of the meter type being edited, and empty means a new type is being
        /// created. InitialLoad and DefaultSaveRule both branch on its Length.
        /// </summary>
        private string m_METERTYPECODE = NullDefault.StringDefault;
        protected override string PageUrl
        {
            get { return this.PagePath + "/StormMeter/ManageStormMeterType.aspx"; }
        }

        public StormMeterTypeApplet()
        {
        }

        protected override Result RetrieveStateSettings()
        {
            Result result = Result.Success;

            // The base result replaces the initial Success, and the code is read afterwards
            // regardless of that result.
            result = base.RetrieveStateSettings();
            //
            // Retrieve the instance information
            //  for this object if it was not
            // passed in at creation

            m_METERTYPECODE = Converter.CastToString(GetStateValue("MeterTypeCode"));
            return result;
        }

        protected override void SaveStateSettings(bool p_IsFinal)
        {
            base.SaveStateSettings(p_IsFinal);
            // The code is written after the base state so that RetrieveStateSettings can restore
            // it on the next request.
            SaveStateValue("MeterTypeCode", m_METERTYPECODE);
            //
            // Any other additional state values should be
            // put in just before the the return.
            //

            return;
        }

        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();
            // The key is removed so that a later popup starts with no leftover code.
            ClearStateValue("MeterTypeCode");
            return;
        }

        public Result InitView(string p_MeterTypeCode)
        {
            Result res = Result.Success;

            // The code is stored before the window opens, and an empty code opens the popup in
            // create mode.
            m_METERTYPECODE = p_MeterTypeCode;
            // The popup size of 600 by 536 and the title are fixed here, and the result replaces
            // the initial Success.
            res = OpenModalWindow(PageUrl, 600, 536, "Storm Meter Type");
            return res;
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            // add unit of measures to the register unit of measure dropdown
            res += AddUnitOfMeasurementsToDropDown();
            
            // A non-empty code means edit mode. The type is loaded by ID, ebCode is disabled so
            // the key cannot change, and the register view follows the stored configuration.
            if (m_METERTYPECODE.Length > 0)
            {
                // initial load the existing meter type

                IStormMeterType oMeterType = CompList.GetByID("StormMeterType") as IStormMeterType;
                if (oMeterType != null)
                {
                    oMeterType.Code = m_METERTYPECODE;
                    res += oMeterType.LoadByID();
                    // A load that succeeds but finds no row is handled the same way as a failed
                    // load and reports ERRORLoadingObject.
                    if ((res.IsSuccess) && (res.IsNoDataFound == false))
                    {
                        EditBox eb = this.FindControl("ebCode") as EditBox;
                        if (eb != null)
                        {
                            eb.Enabled = false;
                        }

                        // swap in the correct register page for the configuration type
                        if (oMeterType.Configuration.Equals(MeterRegisterConfig.Forward))
                        {
                            // Forward and Bidirectional share the single-register control, and
                            // only HighLow uses the two-register control. For example, a HighLow
                            // type shows separate high and low digit, decimal and multiplier
                            // boxes.
                            res += this.SwapView("uccRegister", this.PagePath + "/StormMeter/StormMeterTypeReading.ascx");
                        }
                        else if (oMeterType.Configuration.Equals(MeterRegisterConfig.Bidirectional))
                        {
                            res += this.SwapView("uccRegister", this.PagePath + "/StormMeter/StormMeterTypeReading.ascx");
                        }
                        else if (oMeterType.Configuration.Equals(MeterRegisterConfig.HighLow))
                        {
                            res += this.SwapView("uccRegister", this.PagePath + "/StormMeter/StormMeterTypeHighLowReading.ascx");
                        }
                        else
                        {
                            // Any other configuration adds INVALIDConfigurationType, but focus is
                            // still moved to ebDescription.
                            res += new Result(this, ResultCodesApplet.INVALIDConfigurationType, ResultSeverity.Error,
                                                "Configuration Type selection is invalid in InitialLoad.");
                        }
                        // Focus goes to the description because the code box has just been
                        // disabled.
                        res += this.Page.AddCommand(new CmdSetFocus(GetDecoratedName("ebDescription")));
                    }
                    else
                    {
                        res += new Result(this, ResultCodesApplet.ERRORLoadingObject, ResultSeverity.Error,
                                            "Storm Meter Type object could not be loaded in InitialLoad.");
                    }
                }
                else
                {
                    res += new Result(this, ResultCodesApplet.NULLComponentInCompList, ResultSeverity.Error,
                                        "Storm Meter Type component is null in InitialLoad.");
                }
            }
            else
            {
                // Create mode always starts with the single-register control, presets its
                // multiplier to 1 and puts focus on ebCode.
                res += this.SwapView("uccRegister", this.PagePath + "/StormMeter/StormMeterTypeReading.ascx");
                if (res.IsSuccess)
                {
                    res += this.SetControlValueContaining("ebMultiplier", "1");
                    res += this.Page.AddCommand(new CmdSetFocus(GetDecoratedName("ebCode")));
                }
                else
                {
                    // This assignment replaces every earlier result, including the unit
                    // drop-down's, with ERRORSwappingUserControl.
                    res = new Result(this, ResultCodesApplet.ERRORSwappingUserControl, ResultSeverity.Error,
                                        "Error swapping user control in InitialLoad.");
                }
            }
            return res;
        }

        protected override Result SetDefaultValues()
        {
            Result res = Result.Success;

            res = base.SetDefaultValues();
            if (res.IsSuccess)
            {
                // The component is created through this.NewComponent and registered under
                // "StormMeterType", the key that InitialLoad, DefaultSaveRule and
                // OnConfigurationSelectionChange use to find it.
                IStormMeterType oMeterType = this.NewComponent("Welririx.AssetManagement.Storm.StormMeterType") as IStormMeterType;
                if (oMeterType != null)
                {
                    CompList.Add(oMeterType, "StormMeterType");
                }
            }
            return res;
        }

        public override Result DefaultCancelRule()
        {
            Result res = Result.Success;
            res = base.DefaultCancelRule();
            // The popup closes after the base cancel rule, whatever that rule returned.
            res += this.CloseModalView(true, "");

            return res;
        }

        public override Result DefaultSaveRule()
        {
            Result res = Result.Success;
            bool bCloseModal = true;
            
            // When validation fails, nothing is saved, the popup stays open and Success is
            // returned.
            if (ValidatePageControls() == true)
            {
                IStormMeterType oMeterType = CompList.GetByID("StormMeterType") as IStormMeterType;
                if (oMeterType != null)
                {
                    string strConfiguration = Converter.CastToString(GetControlValue("ddConfiguration"));
                    // Forward and Bidirectional types have their high-register dials, decimals and
                    // multiplier zeroed before saving, while HighLow keeps them. The choice is
                    // read from the ddConfiguration control, not from the component.
                    if (strConfiguration.Equals(Converter.CastToString(MeterRegisterConfig.Forward)) ||
                        strConfiguration.Equals(Converter.CastToString(MeterRegisterConfig.Bidirectional)))
                    {
                        oMeterType.HighRegisterNumberOfDials = 0;
                        oMeterType.HighRegisterNumberOfDecimals = 0;
                        oMeterType.HighRegisterMultiplier = 0;
                    }

                    //check if we are updating or creating

                    if (m_METERTYPECODE.Length > 0)
                    {
                        // The type is modified when a code came in through InitView and created
                        // otherwise.
                        res += oMeterType.ModifyMeterType();
                    }
                    else
                    {
                        res += oMeterType.CreateMeterType();
                    }

                    string strMessageID = NullDefault.StringDefault;
                    // Example: if the save returns code 6011, the "PrimaryKeyVoilation" message is
                    // chosen and bCloseModal turns false. Code 2018 does the same with
                    // "RecordChanged".
                    if (res.Code == 6011L)
                    {
                        strMessageID = "PrimaryKeyVoilation";
                        bCloseModal = false;
                    }
                    else if (res.Code == 2018L)
                    {
                        strMessageID = "RecordChanged";
                        bCloseModal = false;
                    }
                    if (strMessageID.Length > 0)
                    {
                        // This assignment replaces the save failure with the message-box result.
                        // If the message shows, res is a success, but the popup stays open because
                        // bCloseModal is false.
                        res = DisplayMessage(strMessageID);
                    }
                }
                else
                {
                    res += new Result(this, ResultCodesApplet.NULLComponentInCompList, ResultSeverity.Error,
                                        "Storm Meter Type component is null in DefaultSaveRule.");
                }

                // Any other failure code leaves res failed and the popup open, with no message
                // shown here.
                if (res.IsSuccess)
                {
                    if (bCloseModal)
                    {
                        res += this.CloseModalView(true, "");
                    }
                }
            }
            
            return res;
        }

        public Result OnConfigurationSelectionChange()
        {
            Result res = Result.Success;

            // swap in the correct configuration sub menu
            string strConfigSelection = NullDefault.StringDefault;
            // The user's current pick is read from ddConfiguration; the component's own
            // Configuration is not consulted.
            strConfigSelection = Converter.CastToString(this.GetControlValue("ddConfiguration"));
            IStormMeterType oMeterType = CompList.GetByID("StormMeterType") as IStormMeterType;
            if (oMeterType != null)
            {
                if (strConfigSelection.Equals(Converter.CastToString(MeterRegisterConfig.Forward)))
                {
                    res += this.SwapView("uccRegister", this.PagePath + "/StormMeter/StormMeterTypeReading.ascx");
                    // The multiplier is preset only while the component is not loaded, which is
                    // when a new type is being created. An edited type gets no preset.
                    if (oMeterType.IsLoaded == false)
                    {
                        res += this.SetControlValueContaining("ebMultiplier", "1");
                    }
                }
                else if (strConfigSelection.Equals(Converter.CastToString(MeterRegisterConfig.Bidirectional)))
                {
                    res += this.SwapView("uccRegister", this.PagePath + "/StormMeter/StormMeterTypeReading.ascx");
                    if (oMeterType.IsLoaded == false)
                    {
                        res += this.SetControlValueContaining("ebMultiplier", "1");
                    }
                }
                else if (strConfigSelection.Equals(Converter.CastToString(MeterRegisterConfig.HighLow)))
                {
                    res += this.SwapView("uccRegister", this.PagePath + "/StormMeter/StormMeterTypeHighLowReading.ascx");
                    if (oMeterType.IsLoaded == false)
                    {
                        // The two-register control has separate high and low multipliers, so both
                        // are preset to 1.
                        res += this.SetControlValueContaining("ebHighMultiplier", "1");
                        res += this.SetControlValueContaining("ebLowMultiplier", "1");
                    }
                }
                else
                {
                    res += new Result(this, ResultCodesApplet.INVALIDConfigurationType, ResultSeverity.Error,
                                        "Configuration Type selection is invalid in OnConfigurationSelectionChange.");
                }
            }
            else
            {
                res += new Result(this, ResultCodesApplet.NULLComponentInCompList, ResultSeverity.Error,
                                    "Storm Meter Type component is null in OnConfigurationSelectionChange.");
            }
            return res;
        }

        private Result AddUnitOfMeasurementsToDropDown()
        {
            Result res = Result.Success;

            DropDownBox ddbUnitOfMeasure = FindControl("ddUnitOfMeasure") as DropDownBox;
            // If the drop-down is not on the page, the list is skipped and Success is returned.
            if (ddbUnitOfMeasure != null)
            {
                // Units come from the "volume" group of the unit configuration. Each unit name is
                // passed as both of the first two DropDownItem arguments, with an empty third.
                System.Collections.IDictionary uomDictionary = ServerApplication.UnitsOfMeasureConfig.GetUnits("volume");
                foreach (Welririx.Core.Configuration.UnitOfMeasure uom in uomDictionary.Values)
                {
                    string unitName = uom.UnitName;
                    if (ddbUnitOfMeasure != null)
                    {
                        ddbUnitOfMeasure.Items.Add(new DropDownItem(unitName, unitName, ""));
                    }
                }
            }
            return res;
        }

        private Result DisplayMessage(string p_MsgId)
        {
            Result result = Result.Success;
            string strMessage = NullDefault.StringDefault;

            // Nothing is shown when there is no string table or the message is empty. The result
            // of a failed string load is still returned.
            if (ServerApplication.Strings != null)
            {
                result += ServerApplication.Strings.LoadLocalString(ref strMessage, this, p_MsgId);
            }

            if (result.IsSuccess && strMessage != null && strMessage.Length > 0)
            {
                result += OpenMessageBox(strMessage);
            }

            return result;
        }
    }
}
