/*
 * Storm pump update-inspection applet. Its overrides point the inherited update logic at
 * STPUpdateServiceInsp.ascx, the shared Storm inspection access-group path, and the Storm
 * index-history, index and type-detail components. They also name the create-observation and
 * instruction applets in this document. SetDefaultValues registers the inspection, the
 * index-history collection and the inspection type in CompList. Each SwapRule method passes the
 * current VContext.SourceID, the first key cast to string, and the path of a Storm pump tab
 * control to FillTab.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Base;
using Welririx.Core.SystemUtilities;

namespace Welririx.AssetManagement.Storm
{
    public class STPUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        /// <summary>
        /// The file name is repeated in m_PAGE_UPDATESERVINSPNAME, so renaming the control means
        /// changing both strings.
        /// </summary>
        override protected string PageUrl { get { return PagePath + "/StormPump/STPUpdateServiceInsp.ascx"; } }
        override protected string m_PAGE_UPDATESERVINSPNAME { get { return "STPUpdateServiceInsp.ascx"; } }

        override protected string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Pump/Inspections/"; } }

        override protected string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Storm.STPIndexHistory"; } }
        override protected string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeIndex"; } }
        override protected string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STPServiceInspectionTypeDetail"; } }

        override protected string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Storm.STPCreateServiceInspObsApplet"; } }
        override protected string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Storm.STPOpenInstructionApplet"; } }
	#region Enable Applet Configuration - Called once per applet instance
        protected override Result SetDefaultValues()
	    {
	        Result result = base.SetDefaultValues();
	        CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspection", "ServiceInsp");
	        CompList.Add("Welririx.AssetManagement.Storm.STPIndexHistoryCollection", "IndexHistories");
	        CompList.Add("Welririx.AssetManagement.Storm.STPServiceInspectionType", "ServiceInspType");

	        return result;
	    }
	    #endregion

	    #region RuleProcessor Swap Rules 
	    /// <summary>
	    /// keys must hold at least one element, and the first must be a string or null. An empty
	    /// call throws IndexOutOfRangeException, and any other type throws InvalidCastException.
	    /// The initial Success is always overwritten by the FillTab result. The same holds for
	    /// every SwapRule method below.
	    /// </summary>
	    public Result SwapRule_Information(params Object[] keys)
        {
			Result result = Result.Success;

			result = FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormPump/STPUpdateServiceInsp_Info.ascx"  );

			return result;
        }

        public Result SwapRule_Safety(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormPump/STPUpdateServiceInsp_Safety.ascx");

            return result;
        }

        public Result SwapRule_Attachments(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormPump/STPUpdateServiceInsp_Attach.ascx");

		    return result;
        }

        public Result SwapRule_Comments(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormPump/STPUpdateServiceInsp_Comments.ascx");

		    return result;
        }

        /// <summary>
        /// The resource usage grid is refreshed only when the tab was filled successfully, and its
        /// result is combined into the FillTab result with + rather than replacing it. A failed
        /// fill returns without touching the grid.
        /// </summary>
        public Result SwapRule_Usage(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormPump/STPUpdateServiceInsp_Usage.ascx");
            if (result.IsSuccess)
            {
                result += RefreshResourceUsageGrid();
            }

		    return result;
        }

        public Result SwapRule_Schedules(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormPump/STPUpdateServiceInsp_Schedules.ascx");

		    return result;
	    }
	    #endregion
	}
}
