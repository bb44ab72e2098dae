/*
 * Adapts the generic inspection update applet to Storm Main and adds tab handlers. Its overrides
 * give the StormMain control path, the access-group path, Storm type names and the applets it
 * opens, and SetDefaultValues registers three Storm types in CompList. Each SwapRule_ method loads
 * one StormMain tab control by calling FillTab with the source ID from VContext, a tab identifier
 * taken from its first argument, and a control path. The usage tab also refreshes the resource
 * usage grid after a successful load.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Security;
using Welririx.AssetManagement.Storm;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
    public class STMNUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
    {
        #region Page properties
        /// <summary>
        /// Points at the STMNUpdateServiceInsp control whose code-behind declares the form's
        /// fields.
        /// </summary>
        protected override string PageUrl
        {
            get { return PagePath + "/StormMain/STMNUpdateServiceInsp.ascx"; }
        }

        /// <summary>
        /// Must stay equal to the file name at the end of PageUrl.
        /// </summary>
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get { return "STMNUpdateServiceInsp.ascx"; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Main/Inspections/"; }
        }
        #endregion

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STMNIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeDetail"; }
        }        

        /// <summary>
        /// Names STMNCreateServiceInspObsApplet, so observation creation started from this page
        /// uses Storm types.
        /// </summary>
        protected override string m_APP_CREATEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMNCreateServiceInspObsApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Storm.STMNOpenInstructionApplet"; }
        }

        /// <summary>
        /// Registers the same types under the same keys as the first three registrations in
        /// STMNCreateServiceInspApplet, without the observation entries.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Storm.STMNIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionType", "ServiceInspType");
            return res;
        }
        /// <summary>
        /// keys[0] is cast to string, so callers must pass a string first; an empty array throws
        /// IndexOutOfRangeException and a non-string first element throws InvalidCastException.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result res = Result.Success;
            // The initial Success is overwritten by FillTab's result, so it has no effect on what
            // is returned.
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNUpdateServiceInsp_Info.ascx");
            return res;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNUpdateServiceInsp_Safety.ascx");
            return res;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNUpdateServiceInsp_Attach.ascx");
            return res;
        }
        public Result SwapRule_Comments(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNUpdateServiceInsp_Comments.ascx");
            return res;
        }
        /// <summary>
        /// The grid refresh runs only after the tab loads; its result is added to the FillTab
        /// result, so a refresh failure still reaches the caller.
        /// </summary>
        public Result SwapRule_Usage(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNUpdateServiceInsp_Usage.ascx");
            if (res.IsSuccess)
            {
                res += RefreshResourceUsageGrid();
            }
            return res;
        }

        /// <summary>
        /// Like the other tabs, this only swaps in the control; the grids it shows are declared in
        /// STMNUpdateServiceInsp_Schedules.
        /// </summary>
        public Result SwapRule_Schedules(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormMain/STMNUpdateServiceInsp_Schedules.ascx");
            return res;
        }
    }
}
