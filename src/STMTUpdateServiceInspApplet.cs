/*
 * Specializes the shared service inspection update applet for storm meters. Overrides give the
 * update control location, the access group path, the index and detail monikers, and the
 * observation creation and instruction applets. SetDefaultValues adds the inspection, its type and
 * its index histories to the inherited list. Each SwapRule method fills one tab by loading a
 * control from the StormMeter folder into the current VContext source; the usage tab also
 * refreshes the resource usage grid.
 */
using Welririx.Extensions;
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Core.Browsing;
using Welririx.UI.Web;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.Web.Controls;
using Welririx.Database;
using Welririx.Presentation;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
    public class STMTUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        /// <summary>
        /// Built from PagePath on each read. The tab controls loaded by the SwapRule methods live
        /// in the same StormMeter folder.
        /// </summary>
        protected override string PageUrl
        {
            get { return this.PagePath + "/StormMeter/STMTUpdateServiceInsp.ascx"; }
        }

        /// <summary>
        /// Bare file name that must match the last segment of PageUrl.
        /// </summary>
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get { return "STMTUpdateServiceInsp.ascx"; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Meter/Inspections/"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STMTIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_CREATEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMTCreateServiceInspObsApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Storm.STMTOpenInstructionApplet"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            // Same aliases as STMTCreateServiceInspApplet uses for these three monikers, but
            // without the observation components.
            Result result = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspection", "ServiceInsp");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionType", "ServiceInspType");
            return result;
        }

        /// <summary>
        /// keys[0] is cast to string and passed to FillTab. An empty keys array throws
        /// IndexOutOfRangeException, and a non-string first key throws InvalidCastException; the
        /// same holds for every SwapRule method.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result result = Result.Success;

            // FillTab receives the current VContext source, the caller's key and the info control
            // path, and its result is returned directly.
            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormMeter/STMTUpdateServiceInsp_Info.ascx");

            return result;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormMeter/STMTUpdateServiceInsp_Safety.ascx");

            return result;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormMeter/STMTUpdateServiceInsp_Attach.ascx");

            return result;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormMeter/STMTUpdateServiceInsp_Comments.ascx");

            return result;
        }

        public Result SwapRule_Usage(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormMeter/STMTUpdateServiceInsp_Usage.ascx");

            // The grid is refreshed only after the tab loaded successfully, and += combines the
            // refresh result with the fill result.
            if (result.IsSuccess)
                result += RefreshResourceUsageGrid();

            return result;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;

            // Like the other tabs, Schedules differs only in the control file it loads.
            result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormMeter/STMTUpdateServiceInsp_Schedules.ascx");

            return result;
        }
    }
}
