/*
 * Sets up the storm meter component update-inspection screen. It supplies control paths, monikers
 * and linked applet names to AssetUpdateServiceInspApplet, and adds SwapRule_ methods that load
 * one user control per tab. Each swap method passes VContext.SourceID and the first key to
 * FillTab, along with a control path under PagePath/StormComponent. The Usage tab also refreshes
 * the resource-usage grid. The components registered here are the first three that the create
 * applet registers.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Meta;
using Welririx.Core.Security;
using Welririx.Core.Utility;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STMCUpdateServiceInspApplet.
	/// </summary>
    public class STMCUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        /// <summary>
        /// PageUrl and m_PAGE_UPDATESERVINSPNAME name the same control, one as a full path and one
        /// as a bare file name, so a rename has to change both.
        /// </summary>
        protected override string PageUrl
        {
            get { return PagePath + "/StormComponent/STMCUpdateServiceInsp.ascx"; }
        }
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get { return "STMCUpdateServiceInsp.ascx"; }
        }
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Meter Component/Inspections/"; }
        }
		/// <summary>
        /// IndexHistory moniker
		/// </summary>
        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STMCIndexHistory"; }
        }

        /// <summary>
        /// Service definition for Serv Insp TypeIndex
        /// </summary>
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeIndex"; }
        }
        /// <summary>
        /// Service definition for Serv Insp TypeDetail
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionTypeDetail"; }
        }

        /// <summary>
        /// Service Applet definitions for the Create Service
        /// Inspection Observation form.
        /// </summary>
        protected override string m_APP_CREATEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMCCreateServiceInspObsApplet"; }
        }
        /// <summary>
        /// Applet Definitions for InfoButton
        /// </summary>
        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Storm.STMCOpenInstructionApplet"; }
        }

        /// <summary>
        /// To add Components
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults are set first. Inspection, index history and inspection type are then
            // registered under the same names the create applet uses, without the observation
            // entries that the create applet adds.
            Result result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCIndexHistoryCollection", "IndexHistories"); 
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionType", "ServiceInspType"); 

            return result;
        }

        #region Swaps

		/// <summary>
		/// Fill the Info tab.
		/// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            // This initial Success is always overwritten by FillTab's result on the next line.
            Result result = Result.Success;

            // keys[0] is cast to string, so calling this with no keys throws
            // IndexOutOfRangeException, and a non-string first key throws InvalidCastException.
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormComponent/STMCUpdateServiceInsp_Info.ascx");


            return result;
        }
		/// <summary>
		/// Fill the Safety tab.
		/// </summary>
        public Result SwapRule_Safety(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormComponent/STMCUpdateServiceInsp_Safety.ascx");

            return result;
        }
		/// <summary>
		/// Fill the Attachments tab.
		/// </summary>
        public Result SwapRule_Attachments(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormComponent/STMCUpdateServiceInsp_Attach.ascx");

            return result;
        }

		/// <summary>
		/// Fill the Comments tab.
		/// </summary>
        public Result SwapRule_Comments(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormComponent/STMCUpdateServiceInsp_Comments.ascx");

            return result;
        }

		/// <summary>
		/// Fill the Usage tab.
		/// </summary>
        public Result SwapRule_Usage(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormComponent/STMCUpdateServiceInsp_Usage.ascx");
            // The grid refresh runs only after a successful fill, so a failed fill returns its own
            // Result and the refresh is skipped.
            if (result.IsSuccess)
            {
                // Using += combines the refresh outcome with the fill result rather than replacing
                // it.
                result += this.RefreshResourceUsageGrid();
            }

            return result;
        }

		/// <summary>
		/// Fill the Schedules tab.
		/// </summary>
        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;

            // Like the other swap rules except Usage, this returns FillTab's result directly with
            // no further steps.
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormComponent/STMCUpdateServiceInsp_Schedules.ascx");

            return result;
        }
        #endregion
    }
}
