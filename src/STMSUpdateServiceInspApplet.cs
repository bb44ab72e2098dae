/*
 * Configures the inspection update applet for Storm Miscellaneous and supplies its tab handlers.
 * The overridden properties give the control page, access group path, component monikers and the
 * applets opened for new observations and instructions. Each SwapRule method passes
 * VContext.SourceID, its first argument and one tab page path to FillTab, and the Usage handler
 * also refreshes the resource usage grid when that call succeeds.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;
using System.Web.UI;

namespace Welririx.AssetManagement.Storm
{
	#region STMSUpdateServiceInspApplet Class
	///<summary>
	///	class STMSUpdateServiceInspApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region Private/Protected data
		/// <summary>
		/// PagePath is read on every access; the bare file name is returned by
		/// m_PAGE_UPDATESERVINSPNAME, so the two must name the same control.
		/// </summary>
		protected override string PageUrl { get { return PagePath + "/StormMiscellaneous/STMSUpdateServiceInsp.ascx"; } }
		protected override string m_PAGE_UPDATESERVINSPNAME{	get{	return "STMSUpdateServiceInsp.ascx";}}

		protected override string m_InspTypeAccessGroupPath	{get{return "Asset Management/Storm/Miscellaneous/Inspections/";}}		

		protected override string m_MON_INDXHIST			{get{return "Welririx.AssetManagement.Storm.STMSIndexHistory";}}
		protected override string m_MON_SERVINSPTYPEINDX	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeIndex";}}
		protected override string m_MON_SERVINSPTYPEDETAIL	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeDetail";}}

		protected override string m_APP_CREATEOBS {get {return "Welririx.AssetManagement.Storm.STMSCreateServiceInspObsApplet";}}
		protected override string m_APP_INFOBUTTON {get {return "Welririx.AssetManagement.Storm.STMSOpenInstructionApplet";}}
		#endregion Private/Protected data

		#region Protected/Virtual attributes
		protected override Result SetDefaultValues()
		{
			// Base defaults run first and their Result is returned; these three Storm components
			// are added regardless of it.
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Storm.STMSIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionType", "ServiceInspType");

			return result;
		}
		#endregion Protected/Virtual attributes
		
		#region Information Tab

		#region SwapRUle_Information method
		public Result SwapRule_Information(params object[] keys)
		{
			Result result = Result.Success;

			// keys[0] is cast to string, as in every SwapRule method: a call with no arguments
			// throws IndexOutOfRangeException, a non-string first argument throws
			// InvalidCastException, and null passes the cast.
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/StormMiscellaneous/STMSUpdateServiceInsp_Info.ascx");

			return result;
		}

		#endregion

		#region SwapRUle_Safety method
		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/StormMiscellaneous/STMSUpdateServiceInsp_Safety.ascx");

			return result;
		}

		#endregion
		#endregion

		#region Attachments Tab

		#region SwapRUle_Attachments method
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/StormMiscellaneous/STMSUpdateServiceInsp_Attach.ascx");

			return result;
		}
		#endregion

		#endregion

		#region Comments Tab
		#region SwapRUle_Comments method
		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/StormMiscellaneous/STMSUpdateServiceInsp_Comments.ascx");
			return result;
		}
		#endregion
		#endregion

		public Result SwapRule_Usage (params object [] keys)
		{	
			Result result = Result.Success;

			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/StormMiscellaneous/STMSUpdateServiceInsp_Usage.ascx");
			// The grid is refreshed only after a successful FillTab, and its Result is combined
			// into the tab's; a failed load returns the FillTab Result without refreshing.
			if(result.IsSuccess)
			{
				result += RefreshResourceUsageGrid();
			}
			return result;
		}

		#region Schedules Tab

		#region SwapRUle_Schedules method
		/// <summary>
		/// Same pattern as the other tabs, loading the schedules control page with no follow-up
		/// step.
		/// </summary>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/StormMiscellaneous/STMSUpdateServiceInsp_Schedules.ascx");

			return result;
		}
		#endregion

		#endregion

	}
	#endregion STMSUpdateServiceInspApplet Class
}
