/*
 * Configures the inherited inspection update applet for storm service lines and supplies its tab
 * content. Its properties give the update control's path and file name, the inspection-type access
 * group path, three monikers and the applets for creating observations and opening instructions.
 * SetDefaultValues registers the inspection, its index history collection and its type in
 * CompList. Each SwapRule_ method fills a tab with one storm user control, and the usage rule also
 * refreshes the resource usage grid.
 */
using System.Web.UI;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Navigation;
using Welririx.Extensible.Organization;
using Welririx.UpLoader.BLL;
using Welririx.Core.Logging;
using Welririx.UI.Util;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLServiceInspection Applet
	/// 
	/// STSLServiceInspection Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>
	public class STSLUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region Custom MONIKER
		/// <summary>
		/// Loads the same STSLUpdateServiceInsp.ascx named by m_PAGE_UPDATESERVINSPNAME, so the two
		/// values must change together.
		/// </summary>
		protected override string PageUrl
		{
			get
			{
				return this.PagePath + "/StormServiceLine/STSLUpdateServiceInsp.ascx";
			}
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get
			{
				return "STSLUpdateServiceInsp.ascx";
			}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get{ return "Asset Management/Storm/Service Line/Inspections/"; }
		}

		protected override string m_MON_INDXHIST
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLIndexHistory"; }
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeIndex";}
		}
	
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLServiceInspectionTypeDetail"; }
		}
	
		protected override string m_APP_CREATEOBS
		{
			get	{ return	"Welririx.AssetManagement.Storm.STSLCreateServiceInspObsApplet"; }
		}
		//Applet names
		protected override string m_APP_INFOBUTTON
		{
			get{ return "Welririx.AssetManagement.Storm.STSLOpenInstructionApplet"; }
		}
		#endregion

		#region Business Logic
		/// <summary>
		/// Registers three of the five components the creation applet adds; no observation entries
		/// are added here. The base result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result myResult = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionType", "ServiceInspType");
			return myResult;
		}
		#endregion
		#region Swap Rules
		/// <summary>
		/// keys[0] is cast to string and passed to FillTab with the current VContext.SourceID and
		/// the info control path. Calling with no keys throws IndexOutOfRangeException, and a
		/// non-string first key throws InvalidCastException.
		/// </summary>
		public Result SwapRule_Information(params object[] keys)
		{
			Result myResults = Result.Success;
			myResults = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormServiceLine/STSLUpdateServiceInsp_Info.ascx");									
			return myResults;
		}

		public Result SwapRule_Safety(params object[] keys)
		{
			Result myResults = Result.Success;
			myResults = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormServiceLine/STSLUpdateServiceInsp_Safety.ascx");									
			return myResults;
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result myResults = Result.Success;
			myResults = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormServiceLine/STSLUpdateServiceInsp_Attach.ascx");									
			return myResults;
		}

		public Result SwapRule_Comments(params object[] keys)
		{
			Result myResults = Result.Success;
			myResults = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormServiceLine/STSLUpdateServiceInsp_Comments.ascx");									
			return myResults;
		}

		/// <summary>
		/// Unlike the other swap rules, this one has a second step. The resource usage grid is
		/// refreshed only after the tab fills successfully, and its result is added to the fill
		/// result, so a failed fill skips the refresh.
		/// </summary>
		public Result SwapRule_Usage(params object[] keys)
		{
			Result myResults = Result.Success;
			myResults = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/StormServiceLine/STSLUpdateServiceInsp_Usage.ascx");			
			if (myResults.IsSuccess)
			{
				myResults += this.RefreshResourceUsageGrid();
			}
			return myResults;
		}

		public Result SwapRule_Schedules(params object[] keys)
		{
			Result myResults = Result.Success;
			myResults = this.FillTab(this.VContext.SourceID,  (string)keys[0], this.PagePath + "/StormServiceLine/STSLUpdateServiceInsp_Schedules.ascx");									
			return myResults;
		}
		#endregion
	}
}
