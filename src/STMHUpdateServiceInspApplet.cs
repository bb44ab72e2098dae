/*
 * Adapts the shared update-inspection applet to storm manholes. Property overrides give the
 * control path and file name, the access group path, the Storm type names and the companion applet
 * names. SetDefaultValues registers the inspection, its index history collection and its type.
 * Each SwapRule_ method calls FillTab with the current source ID, its first argument and the path
 * of one tab control in the StormManhole folder. The usage rule also refreshes the resource usage
 * grid once that tab has loaded.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	#region "STMHUpdateServiceInspApplet"
    public class STMHUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
        #region Protected Properties

        protected override string PageUrl
        {
            get
            {
                // PagePath plus the StormManhole folder, the same root that every SwapRule_ path
                // below uses.
                return PagePath + "/StormManhole/STMHUpdateServiceInsp.ascx";
            }
        }

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get
            {
                // File name only, matching the last segment of PageUrl.
                return "STMHUpdateServiceInsp.ascx";
            }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                // Same path string as in STMHCreateServiceInspApplet and
                // STMHServiceInspTypeInfoApplet.
                return "Asset Management/Storm/Manhole/Inspections/";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeIndex";
            }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeDetail";
            }
        }

        protected override string m_APP_CREATEOBS
        {
            get
            {
                // Names STMHCreateServiceInspObsApplet, which is declared in this namespace.
                return "Welririx.AssetManagement.Storm.STMHCreateServiceInspObsApplet";
            }
        }

        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHOpenInstructionApplet";
            }
        }
        #endregion // Protected Properties

        #region "Protected Methods"

        #region SetDefaultValues
        /// <summary>
        /// Sets the default context values (called first time page is displayed).
        /// </summary>
        protected override Result SetDefaultValues()
        {
            // The base defaults run first, and their Result is returned unchanged, since the Add
            // calls do not touch it.
            Result result = base.SetDefaultValues();

            // Same three types and keys as the first three registrations in
            // STMHCreateServiceInspApplet.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Storm.STMHIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionType", "ServiceInspType");

            return result;
        }

        #endregion

        #region Rules

        #region SwapRule_Information

        /// <summary>
        /// keys[0] is cast to string and passed as FillTab's second argument. A non-string first
        /// element throws InvalidCastException, and an empty array throws IndexOutOfRangeException.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result RES = Result.Success;

            // The initial Success is overwritten, so the method returns FillTab's result alone.
            RES = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHUpdateServiceInsp_Info.ascx");

            return RES;
        }
        #endregion 

        #region SwapRule_Safety

        public Result SwapRule_Safety(params object[] keys)
        {
            Result RES = Result.Success;
            
            // Same pattern as SwapRule_Information, using the Safety control path.
            RES = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHUpdateServiceInsp_Safety.ascx");
            
            return RES;
        }
        #endregion 

        #region SwapRule_Attachments

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result RES = Result.Success;

            // Same pattern, loading the control whose fields are AttachmentsCtl1 and tpInfo.
            RES = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHUpdateServiceInsp_Attach.ascx");
            
            return RES;
        }
        #endregion

        #region SwapRule_Comments

        public Result SwapRule_Comments(params object[] keys)
        {
            Result RES = Result.Success;

            // Same pattern, loading the control that declares HTMLComments1.
            RES = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHUpdateServiceInsp_Comments.ascx");
            
            return RES;
        }
        #endregion

        #region SwapRule_Usage

        public Result SwapRule_Usage(params object[] keys)
        {
            Result RES = Result.Success;

            RES = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHUpdateServiceInsp_Usage.ascx");
            // The grid is refreshed only after the tab loads successfully. The refresh Result is
            // combined into RES with the Result + operator, so it becomes part of the returned
            // value.
            if (RES.IsSuccess)
            {
                RES += RefreshResourceUsageGrid();
            }
            
            return RES;
        }
        #endregion

        #region SwapRule_Schedules

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result RES = Result.Success;

            // Loads the control that declares six schedule grids.
            RES = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormManhole/STMHUpdateServiceInsp_Schedules.ascx");

            return RES;
        }
        #endregion

        #endregion // Rules

        #endregion "Protected Methods"
	}
    #endregion // STMHUpdateServiceInspApplet
}
