/*
 * Storm-valve update-inspection applet: it points the inherited update applet at the
 * STVUpdateServiceInsp control, supplies storm-valve monikers and applet names, and registers
 * inspection, index-history and type holders after the base defaults. Each SwapRule_ method loads
 * one storm-valve tab control through FillTab, using the current source ID and the first key. The
 * usage rule also refreshes the resource usage grid once the swap succeeds.
 */
using System;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.State;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// Summary description for STVUpdateServiceInsp.
	/// </summary>
	public class STVUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{
		#region Private/Protected Attributes
		
		protected override string PageUrl			{ get { return PagePath+"/StormValve/STVUpdateServiceInsp.ascx"; } }
		/// <summary>
		/// Must stay equal to the file-name part of PageUrl above.
		/// </summary>
		protected override string m_PAGE_UPDATESERVINSPNAME	{ get { return "STVUpdateServiceInsp.ascx"; } }

		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Valve/Inspections/"; } }
		protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Storm.STVIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeDetail"; } }
		
		protected override string m_APP_CREATEOBS				{ get { return "Welririx.AssetManagement.Storm.STVCreateServiceInspObsApplet"; } }
		protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Storm.STVOpenInstructionApplet"; } }

		#endregion ... Private/Protected Attributes
		
		/// <summary>
		/// Registers the first three holders that the create applet registers, without its two
		/// observation holders.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Storm.STVIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionType","ServiceInspType");
			
			return rslt;
		}

		/// <summary>
		/// keys[0] is cast to string and passed to FillTab; an empty array throws
		/// IndexOutOfRangeException and a non-string value throws InvalidCastException.
		/// </summary>
		public Result SwapRule_Information(params Object[] keys)
		{
			Result result = Result.Success;
			
			// The initial Success is overwritten, so the rule returns the FillTab result.
			result = FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/StormValve/STVUpdateServiceInsp_Info.ascx");

			return result;
		}

		public Result SwapRule_Safety(params Object[] keys)
		{
			Result result = Result.Success;
			
			result = FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/StormValve/STVUpdateServiceInsp_Safety.ascx");

			return result;
		}

		public Result SwapRule_Attachments(params Object[] keys)
		{
			Result result = Result.Success;
			
			result = FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/StormValve/STVUpdateServiceInsp_Attach.ascx");

			return result;
		}

		public Result SwapRule_Comments(params Object[] keys)
		{
			Result result = Result.Success;
			
			result = FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/StormValve/STVUpdateServiceInsp_Comments.ascx");

			return result;
		}

		public Result SwapRule_Usage(params Object[] keys)
		{
			Result result = Result.Success;
			
			result = FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/StormValve/STVUpdateServiceInsp_Usage.ascx");
			// The grid refresh runs only when FillTab succeeded, because it refreshes the page
			// just swapped in; its result is added to the swap result.
			if (result.IsSuccess)
			{
				// Refresh resource usage grid with for page just swapped
				result += this.RefreshResourceUsageGrid();
			}

			return result;
		}

		public Result SwapRule_Schedules(params Object[] keys)
		{
			Result result = Result.Success;
			
			result = FillTab(this.VContext.SourceID, (String)keys[0], PagePath + "/StormValve/STVUpdateServiceInsp_Schedules.ascx");

			return result;
		}
	}
}
