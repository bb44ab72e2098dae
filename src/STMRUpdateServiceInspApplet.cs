/*
 * Storm meter register version of the inherited update-inspection applet. It returns the storm
 * page and control names, the access-group path, storm monikers, and the applets for creating
 * observations and opening instructions. SetDefaultValues registers three storm components after
 * the base defaults. Each SwapRule method loads one StormRegister tab control through FillTab,
 * passing VContext.SourceID and the first key. The Usage rule also refreshes the resource usage
 * grid.
 */
#region Using directives


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.UI.Framework;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Designer;
using Welririx.AssetManagement.Components;
using Welririx.Activity;
using Welririx.Resource;
using Welririx.Address;

#endregion

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Update Service inspection screen applet.
	/// </summary>
	public class STMRUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{

		#region Properties

		protected override string PageUrl
		{
			get
			{
				// This is the code-behind class STMRUpdateServiceInsp in
				// src/STMRUpdateServiceInsp.ascx.cs. The next override returns the same file name
				// without PagePath.
				return PagePath + "/StormRegister/STMRUpdateServiceInsp.ascx";
			}
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get
			{
				return "STMRUpdateServiceInsp.ascx";
			}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				// Same text as in STMRCreateServiceInspApplet, so create and update look up
				// inspection types under one access group.
				return "Asset Management/Storm/Meter Register/Inspections/";
			}
		}

		protected override string m_MON_INDXHIST
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRIndexHistory";
			}
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeIndex";
			}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeDetail"; 
			}
		}

		protected override string m_APP_CREATEOBS
		{
			get
			{
				// Adding an observation from this screen opens STMRCreateServiceInspObsApplet.
				return "Welririx.AssetManagement.Storm.STMRCreateServiceInspObsApplet";
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMROpenInstructionApplet";
			}
		}

		#endregion

		protected override Result SetDefaultValues()
		{
			// Only the inspection, index history collection and inspection type are registered.
			// The observation entries that the create applet adds are not registered here.
			Result res = base.SetDefaultValues();

			CompList.Add(@"Welririx.AssetManagement.Storm.STMRServiceInspection", "ServiceInsp");
			CompList.Add(@"Welririx.AssetManagement.Storm.STMRIndexHistoryCollection", "IndexHistories");
			CompList.Add(@"Welririx.AssetManagement.Storm.STMRServiceInspectionType", "ServiceInspType");

			return res;
		}


		#region OnSelect Rules

		/// <summary>
		/// Navigate to Information Screen.
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result SwapRule_Information(params object[] keys)
		{
			Result res = Result.Success;
			// keys[0] is cast to string for FillTab. No keys throws IndexOutOfRangeException, and
			// a non-string key throws InvalidCastException. The first assignment to res is
			// replaced by the FillTab result.
			res = FillTab(VContext.SourceID,(string)keys[0], PagePath + @"/StormRegister/STMRUpdateServiceInsp_Info.ascx");
			return res;
		}

		/// <summary>
		/// Navigate to Safety Screen.
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result SwapRule_Safety(params object[] keys)
		{
			Result res = Result.Success;
			// Same pattern as SwapRule_Information, with the Safety control.
			res = FillTab(VContext.SourceID,(string)keys[0], PagePath + @"/StormRegister/STMRUpdateServiceInsp_Safety.ascx");
			return res;
		}

		/// <summary>
		/// Navigate to Attachment Screen.
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID,(string)keys[0], PagePath + @"/StormRegister/STMRUpdateServiceInsp_Attach.ascx");
			return res;
		}

		/// <summary>
		/// Navigate to Comment Screen.
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result SwapRule_Comments(params object[] keys)
		{
			Result res = Result.Success;
			// Same pattern, with the Comments control.
			res = FillTab(VContext.SourceID,(string)keys[0], PagePath + @"/StormRegister/STMRUpdateServiceInsp_Comments.ascx");
			return res;
		}

		/// <summary>
		/// Navigate to Resource Usage Screen.
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result SwapRule_Usage(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID,(string)keys[0], PagePath + @"/StormRegister/STMRUpdateServiceInsp_Usage.ascx");

			// The grid is refreshed only after the tab loaded. Its result is combined into res, so
			// a failed refresh still shows up in the returned result.
			if (res.IsSuccess)
			{
				// Refresh the Resource usage Grid if the user's access to the 
				// inspection has changed
				res += RefreshResourceUsageGrid();
			}

			return res;
		}

		/// <summary>
		/// Navigate to Schedule Summary Screen.
		/// </summary>
		/// <param name="keys"></param>
		/// <returns></returns>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result res = Result.Success;
			// Loads STMRUpdateServiceInsp_Schedules.ascx, whose code-behind is in
			// src/STMRUpdateServiceInsp_Schedules.ascx.cs.
			res = FillTab(VContext.SourceID,(string)keys[0], PagePath + @"/StormRegister/STMRUpdateServiceInsp_Schedules.ascx");
			return res;
		}

		#endregion

	}
}
