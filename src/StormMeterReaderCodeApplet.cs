/*
 * Child applet that drives a modal popup for adding or editing a meter reader code. InitView opens
 * the popup when access right 8266 is held and stores the mode in state, plus the code when
 * editing. InitialLoad reads them back, then loads the record or prepares a blank one, and
 * disables Save when the matching add or edit right is missing. OnSaveMeterReaderCode dispatches
 * on the stored mode: an add first probes for a duplicate with a second component, an edit updates
 * in place, and either closes the popup on success. The business component made in
 * SetDefaultValues is shared through CompList.
 */
using System;
using System.Drawing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    public class StormMeterReaderCodeApplet : ChildVisualApplet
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
            public const long NULLCompList = 0;
            /// <summary>
            /// NULLCompList is raised when CompList lacks the shared component. NULLComponent is
            /// raised when the duplicate-check probe component cannot be created.
            /// </summary>
            public const long NULLComponent = 1;
        }

        /// <summary>
        /// This is the CompList key for the shared business component, and each handler below looks
        /// the component up with it.
        /// </summary>
        private const string m_METERREADERCODE = "MeterReaderCode";
        /// <summary>
        /// This moniker is passed to ServerApplication.NewComponent for both the shared component
        /// and the duplicate-check probe in AddMeterReaderCode.
        /// </summary>
        private const string m_METERREADERCODEMoniker = "Welririx.AssetManagement.Storm.MeterReaderCode";
        
        /// <summary>
        /// These values are stored under the "Mode" state key. InitialLoad and
        /// OnSaveMeterReaderCode compare against them with an exact, case-sensitive Equals.
        /// </summary>
        private const string m_ADDMode = "Add";
        private const string m_EDITMode = "Edit";

        // Popup page
        private const int m_WIDTH_MeterReaderCodePage = 455;      
        /// <summary>
        /// Both InitView overloads pass this popup width and height to OpenModalWindow.
        /// </summary>
        private const int m_HEIGHT_MeterReaderCode = 248;

        private string m_POPUPToDisplay = "ManageStormMeterReaderCode.aspx";

        protected override string PageUrl
        {
            get { return this.PagePath + "/" + m_POPUPToDisplay; }
        }
        

        public StormMeterReaderCodeApplet()
        {}

        /// <summary>
        /// Called once at the very start of the process, should be
        /// used to initialize any compopnents.
        /// </summary>
        /// <returns>The result of the operation.</returns>
        protected override Result SetDefaultValues()
        {
            Result res = Result.Success;

            // Call the base object's method first
            //
            res += base.SetDefaultValues();

            // Get the new instance of Component for use
            // as the main business component and if it
            // is available then add it to the object for
            // future use.
            if (res.IsSuccess)
            {
                // The component is created only after the base setup succeeds. If the moniker does
                // not yield an IMeterReaderCode, nothing is added and later handlers report
                // NULLCompList.
                IMeterReaderCode aMeterReaderCode = ServerApplication.NewComponent(m_METERREADERCODEMoniker, null, CurrentUser) as IMeterReaderCode;
                if (aMeterReaderCode != null)
                {
                    CompList.Add(aMeterReaderCode, m_METERREADERCODE);
                }
            }

            return res;
        }

        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();

            // Both keys that InitView writes are cleared, so a later popup does not inherit a
            // stale code or mode.
            ClearStateValue("WaterMeterReaderCode");
            ClearStateValue("Mode");
        }

        public override Result InitView(object p_objMeterReaderCode)
        {
            Result res = Result.Success;

            // Without right 8266 the popup is not opened, yet the method still returns Success.
            if (CurrentUser.HasAccess(8266) == true)
            {
                res += OpenModalWindow(PageUrl, m_WIDTH_MeterReaderCodePage, m_HEIGHT_MeterReaderCode, "Storm Meter Reader");
                if (res.IsSuccess)
                {
                    // A null argument means add mode. Otherwise the argument is stored as a string
                    // so InitialLoad can load the record by code; state is written only when
                    // OpenModalWindow succeeds.
                    if (p_objMeterReaderCode == null)
                    {
                        SaveStateValue("Mode", m_ADDMode);
                    }
                    else
                    {
                        SaveStateValue("WaterMeterReaderCode", Welririx.Core.Converter.CastToString(p_objMeterReaderCode));
                        SaveStateValue("Mode", m_EDITMode);
                    }
                }
            }
            return res;
        }

        public override Result InitView()
        {
            Result res = Result.Success;

            if (CurrentUser.HasAccess(8266) == true)
            {
                res += OpenModalWindow(PageUrl, m_WIDTH_MeterReaderCodePage, m_HEIGHT_MeterReaderCode, "Storm Meter Reader");
                if (res.IsSuccess)
                {
                    // This overload has no code to edit, so it only ever stores add mode.
                    SaveStateValue("Mode", m_ADDMode);
                }
            }
            return res;
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            // Make the initial loading in the main object
            //
            res += base.InitialLoad();

            if (res.IsSuccess)
            {
                // GetSessionValue maps a missing state value to NullDefault.StringDefault instead
                // of passing null on.
                string strMeterReaderCode = this.GetSessionValue(GetStateValue("WaterMeterReaderCode"));
                string strMode = this.GetSessionValue(GetStateValue("Mode"));

                // Edit mode needs both the Edit flag and a stored code. Anything else, including
                // no stored mode at all, falls through to add mode.
                if (strMode.Equals(m_EDITMode) && strMeterReaderCode != Welririx.Core.Business.NullDefault.StringDefault)
                {
                    res += this.OpenPopUpinEditMode(strMeterReaderCode);
                    if (res.IsSuccess)
                    {
                        // In edit mode, right 8668 is needed to save. Without it the form still
                        // opens, but btnSave on the nbMeterReaderCode bar is disabled.
                        if (CurrentUser.HasAccess(8668) == false)
                        {
                            res += this.EnableDisableNavigationButton("nbMeterReaderCode", "btnSave", true);
                        }
                    }
                }
                else
                {
                    res += this.OpenPopUpinAddMode();
                    if (res.IsSuccess)
                    {
                        // Add mode checks right 8267 instead before leaving Save enabled.
                        if (CurrentUser.HasAccess(8267) == false)
                        {
                            res += this.EnableDisableNavigationButton("nbMeterReaderCode", "btnSave", true);
                        }
                    }
                }
            }
            return res;
        }

        #region Page operations

        public Result OnSaveMeterReaderCode()
        {
            Result res = Result.Success;

            //Validate the Empty Controls before Saving
            //
            if (ValidatePageControls() == true)
            {
                string strMode = this.GetSessionValue(GetStateValue("Mode"));

                if (strMode.Equals(m_ADDMode))
                {
                    res += this.AddMeterReaderCode();
                }
                else if (strMode.Equals(m_EDITMode))
                {
                    res += this.EditMeterReaderCode();
                }
            }
            return res;
        }

        public Result OnCloseWindow()
        {
            Result res = Result.Success;

            res += CloseModalView();            
            return res;
        }

        private string GetSessionValue(object p_Value)
        {
            // For example, null gives NullDefault.StringDefault, while the stored string "Edit"
            // comes back through CastToString as "Edit".
            string strValue = NullDefault.StringDefault;
            if (p_Value != null)
            {
                strValue = Welririx.Core.Converter.CastToString(p_Value);
            }
            return strValue;
        }

        private Result AddMeterReaderCode()
        {
            Result res = Result.Success;
            string strMessage = NullDefault.StringDefault;

            // The shared component carries the code to add. A second component is created only to
            // test whether a record with that code loads.
            IMeterReaderCode oMeterReaderCode = CompList.GetByID(m_METERREADERCODE) as IMeterReaderCode;
            if (oMeterReaderCode != null)
            {
                IMeterReaderCode oMeterReaderCodeAvailableOrNot = ServerApplication.NewComponent(m_METERREADERCODEMoniker, null, CurrentUser) as IMeterReaderCode;
                if (oMeterReaderCodeAvailableOrNot != null)
                {
                    oMeterReaderCodeAvailableOrNot.Code = oMeterReaderCode.Code;
                    // This is an assignment, not +=, so the probe's load result alone decides the
                    // branch below; IsNoDataFound on it leads to insertion.
                    res = oMeterReaderCodeAvailableOrNot.LoadByKey();
                }
                else
                {
                    res += new Result(this, ResultCodesApplet.NULLComponent, ResultSeverity.Error,
                            "NULL MeterReaderCode component in AddMeterReaderCode().");
                }
                if (res.IsSuccess)
                {
                    // Example: adding code "R1" when loading "R1" finds no data inserts it and
                    // closes the popup. If the load finds "R1", the localized DuplicateRecord
                    // message is shown and the popup stays open.
                    if (res.IsNoDataFound == true)
                    {
                        res += oMeterReaderCode.AddMeterReaderCode();
                        if (res.IsSuccess)
                        {
                            res += CloseModalView();
                        }
                    }
                    else
                    {
                        res += LoadLocalString(ref strMessage, "DuplicateRecord");
                        res = OpenMessageBox(strMessage);
                    }
                }
                else
                {
                    // This is reached for any failure so far, including a missing probe component,
                    // and adds a load error to the results already collected.
                    res += new Result(this, 6569996L,
                                    ResultSeverity.Error, "FAILED to load data in AddMeterReaderCode().");
                }
            }
            else
            {
                res += new Result(this, ResultCodesApplet.NULLCompList, ResultSeverity.Error,
                            "NULL MeterReaderCode component in CompList in AddMeterReaderCode().");
            }
            return res;
        }

        private Result EditMeterReaderCode()
        {
            Result res = Result.Success;

            IMeterReaderCode oMeterReaderCode = CompList.GetByID(m_METERREADERCODE) as IMeterReaderCode;
            if (oMeterReaderCode != null)
            {
                // This updates the record loaded in edit mode, and the popup closes only when the
                // update succeeds.
                res += oMeterReaderCode.UpdateMeterReaderCode();
                if (res.IsSuccess)
                {
                    res += CloseModalView();
                }
                else if (res.Code == 2018L)
                {
                    res += new Result(this, 6569998L, 
                                        ResultSeverity.Error, "Update Fails in EditMeterReaderCode().");
                }
            }
            else
            {
                res += new Result(this, ResultCodesApplet.NULLCompList, ResultSeverity.Error, 
                            "NULL MeterReaderCode component in CompList in EditMeterReaderCode().");
            }
            return res;
        }

        private Result OpenPopUpinEditMode(string p_strMeterReaderCode) 
        {
            Result res = Result.Success; 
            Result result = Result.Success;

            IMeterReaderCode oMeterReaderCode = CompList.GetByID(m_METERREADERCODE) as IMeterReaderCode;
            if (oMeterReaderCode != null)
            {
                // When the code equals NullDefault.StringDefault, nothing is loaded and Success is
                // returned.
                if (p_strMeterReaderCode != NullDefault.StringDefault)
                {
                    oMeterReaderCode.Code = p_strMeterReaderCode;
                    result = oMeterReaderCode.LoadByKey();
                    {
                        res += result;                        
                        // ebCode is disabled only when the record was found, so an existing key
                        // cannot be altered during an edit.
                        if (res.IsSuccess && result.IsNoDataFound == false)
                        {
                            res += this.EnableControl("ebCode", false);
                        }
                    }
                }
            }
            else
            {
                res += new Result(this, ResultCodesApplet.NULLCompList, ResultSeverity.Error,
                                "NULL MeterReaderCode component in CompList in OpenPopUpinEditMode().");
            }
            return res;
        }

        private Result OpenPopUpinAddMode()
        {
            Result res = Result.Success;

            IMeterReaderCode oMeterReaderCode = CompList.GetByID(m_METERREADERCODE) as IMeterReaderCode;
            if (oMeterReaderCode != null)
            {
                // Add mode only sets the component's BackgroundColorSelected to white; it loads no
                // data.
                oMeterReaderCode.BackgroundColorSelected = Color.White;
            }
            else
            {
                res += new Result(this, ResultCodesApplet.NULLCompList, ResultSeverity.Error,
                                    "NULL MeterReaderCode component in CompList in OpenPopUpinAddMode().");
            }
            return res;
        }

        /// <summary>
        /// This method will be used to enable/disable the navigation button.
        /// </summary>
        private Result EnableDisableNavigationButton(string strNavbar, string strBtnName, bool bDisable)
        {
            Result res = Result.Success;

            // This queues a client command in which true disables the button and false enables it.
            res += Page.AddCommand(new CmdSetInternalButtonDisabled(strNavbar, strBtnName, bDisable));
            return res;
        }
        #endregion Page operations
    }
}
