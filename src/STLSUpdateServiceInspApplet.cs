/*
 * Adapts the base service-inspection update applet to lift stations. It supplies page paths, the
 * access-group path, component and applet type names, and tab-swap rules. SetDefaultValues adds
 * the inspection, its index history collection and its type to the component list. Each SwapRule
 * method loads one lift-station user control into the tab named by its first argument. Tab
 * contents come only from those controls, such as the info and schedules controls declared in this
 * program.
 */
using Welririx.Core.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLSUpdateServiceInspApplet.
    /// </summary>
    public class STLSUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
    {
        /// <summary>
        /// The full path is PagePath followed by the StormLiftStation folder.
        /// m_PAGE_UPDATESERVINSPNAME holds only the file name of the same control.
        /// </summary>
        protected override string PageUrl
        {
            get{ return PagePath + "/StormLiftStation/STLSUpdateServiceInsp.ascx"; }
        }

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get{ return "STLSUpdateServiceInsp.ascx"; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get{ return "Asset Management/Storm/Lift Station/Inspections/"; }
        }

        protected override string m_MON_INDXHIST
        {
        get{ return "Welririx.AssetManagement.Storm.STLSIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get{ return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get{ return "Welririx.AssetManagement.Storm.STLSServiceInspectionTypeDetail"; }
        }	
        
        protected override string m_APP_CREATEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STLSCreateServiceInspObsApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get{ return "Welririx.AssetManagement.Storm.STLSOpenInstructionApplet"; }
        }		

        /// <summary>
        /// The base defaults run first and their result is returned. The three components are then
        /// added under "ServiceInsp", "IndexHistories" and "ServiceInspType", whatever the base
        /// returned.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            base.CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspection", "ServiceInsp");

            base.CompList.Add("Welririx.AssetManagement.Storm.STLSIndexHistoryCollection", "IndexHistories");
            base.CompList.Add("Welririx.AssetManagement.Storm.STLSServiceInspectionType", "ServiceInspType");

            return result;
        }

        #region "Application Rules"

        /// <summary>
        /// Every swap rule reads the tab identifier from keys[0] and the event source from
        /// VContext.SourceID, and returns exactly what FillTab reports; the initial Success is
        /// always replaced. An empty keys array throws IndexOutOfRangeException, and a key that is
        /// not a string throws InvalidCastException.
        /// </summary>
        public Result SwapRule_Information( params object[] keys ) 
        {
            Result result = Result.Success;

            result = base.FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormLiftStation/STLSUpdateServiceInsp_Info.ascx" );

            return result;
        }

        public Result SwapRule_Safety( params object[] keys ) 
        {
            Result result = Result.Success;

            result = base.FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormLiftStation/STLSUpdateServiceInsp_Safety.ascx" );

            return result;
        }

        public Result SwapRule_Attachments( params object[] keys ) 
        {
            Result result = Result.Success;

            result = base.FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormLiftStation/STLSUpdateServiceInsp_Attach.ascx" );

            return result;
        }

        public Result SwapRule_Comments ( params object[] keys )
        {
            Result rResult = Result.Success;

            rResult = base.FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormLiftStation/STLSUpdateServiceInsp_Comments.ascx");

            return rResult;
        }

        /// <summary>
        /// The resource usage grid is refreshed only after the usage tab has filled successfully,
        /// and the refresh result is added to the fill result. A failed fill returns at once, with
        /// no refresh.
        /// </summary>
        public Result SwapRule_Usage ( params object[] keys )
        {
            Result rResult = Result.Success;

            rResult = base.FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormLiftStation/STLSUpdateServiceInsp_Usage.ascx");

            if(rResult.IsSuccess)
                rResult += base.RefreshResourceUsageGrid();

            return rResult;
        }

        public Result SwapRule_Schedules ( params object[] keys )
        {
            Result rResult = Result.Success;

            // The schedules control loaded here is the one whose six schedule grids are declared
            // in STLSUpdateServiceInsp_Schedules.
            rResult = base.FillTab( VContext.SourceID, (string)keys[0], PagePath + "/StormLiftStation/STLSUpdateServiceInsp_Schedules.ascx");

            return rResult;
        }

        #endregion
    }
}
