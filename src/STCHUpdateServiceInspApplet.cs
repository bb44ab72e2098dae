using System;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Service Inspection Activity Update Applet for Storm.
	/// This applet does not modify the base Inspection applet functionalities but only overrides functions to allow for storm channel customization.
	/// </summary>
	public class STCHUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
			#region private, read-only strings
			/// <summary>
		/// Page Path to the STCHUpdateServiceInsp UC
		/// </summary>
		protected override string PageUrl { get { return base.PagePath + "/StormChannel/STCHUpdateServiceInsp.ascx"; } }
		/// <summary>
		/// STCH page file name.
		/// </summary>
		protected override string m_PAGE_UPDATESERVINSPNAME { get { return "STCHUpdateServiceInsp.ascx"; } }
		/// <summary>
		/// Inspection access group path
		/// </summary>
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Channel/Inspections/"; } }

		/// <summary>
		/// The Index History monitor derived for STCH
		/// </summary>
		protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Storm.STCHIndexHistory"; } }
		/// <summary>
		/// The Service Inspection Type Index monitor derived for STCH.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeIndex"; } }
		/// <summary>
		/// The Service Inspection Type Detail derived for STCH.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeDetail"; } }


		/// <summary>
		/// SWLAPP_CREATESERVINSPOBS applet name
		/// </summary>
		protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Storm.STCHCreateServiceInspObsApplet"; } }

		/// <summary>
		/// SWLAPP_UPDATESERVINSP_INFO applet name
		/// </summary>
		protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Storm.STCHOpenInstructionApplet"; } }

		#endregion

		/// <summary>
		/// Sets the default values for some business objects.
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// The base defaults run first so the storm channel entries below are added to the
			// component list the shared workflow has already set up.
			Result result = base.SetDefaultValues();
			//set monitors

			CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspection", "ServiceInsp");
			// Each entry maps a storm channel business object type to the alias the shared
			// inspection code uses to look it up, so the alias text must stay as the base code
			// expects it.
			CompList.Add("Welririx.AssetManagement.Storm.STCHIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionType", "ServiceInspType");
			return result;
		}

		#region Swap Rules
		/// <summary>
		/// Called from J-Processor transitions and followed the Key passed. Gets a UC for Tab 1 and fills it.
		/// </summary>
		/// <param name="keys">The given key to look for the AssetEvent record</param>
		/// <returns></returns>
		public Result SwapRule_Information(params object[] keys)
		{
			Result result = Result.Success;
			// keys[0] must be present and be a string; an empty keys array throws
			// IndexOutOfRangeException and a non-string key throws InvalidCastException before any
			// page is loaded.
			result = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHUpdateServiceInsp_Info" + ".ascx");
			return result;	
		}
		/// <summary>
		/// Called from J-Processor transitions and followed the Key passed. Gets a UC for Tab 2 and fills it.
		/// </summary>
		/// <param name="keys">The given key to look for the AssetEvent record</param>
		/// <returns></returns>
		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;
			// Same key rule as the Information tab; only the page file differs, and it must exist
			// under PagePath/StormChannel.
			result = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHUpdateServiceInsp_Safety" + ".ascx");
			return result;
		}
		/// <summary>
		/// Called from J-Processor transitions and followed the Key passed. Gets a UC for Tab 3 and fills it.
		/// </summary>
		/// <param name="keys">The given key to look for the AssetEvent record</param>
		/// <returns></returns>
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;
			// The Attachments tab follows the same key rule and fills its page from the same
			// source context.
			result = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHUpdateServiceInsp_Attach" + ".ascx");
			return result;
		}
		/// <summary>
		/// Called from J-Processor transitions and followed the Key passed. Gets a UC for Tab 4 and fills it.
		/// </summary>
		/// <param name="keys">The given key to look for the AssetEvent record</param>
		/// <returns></returns>
		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;
			// The Comments tab follows the same key rule; FillTab's result is returned unchanged.
			result = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHUpdateServiceInsp_Comments" + ".ascx");
			return result;
		}

		/// <summary>
		/// Called from J-Processor transitions and followed the Key passed. Gets a UC for Tab 5 And fills it.
		/// </summary>
		/// <param name="keys">The given key to search for the AssetEvent record</param>
		/// <returns></returns>
		public Result SwapRule_Usage(params object[] keys)
		{
			// The starting value is always replaced by FillTab's result on the next line.
			Result result = Result.Success;
			result = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHUpdateServiceInsp_Usage" + ".ascx");
			if (result.IsSuccess)
			{
				// The resource usage grid is refreshed only after the Usage page has loaded, so a
				// failed fill never leaves a grid refresh running against a missing page. Its
				// result is combined with the fill result rather than replacing it.
				result += RefreshResourceUsageGrid();
			}
			return result;
		}

		/// <summary>
		/// Called from J-Processor transitions and followed the Key passed. Gets a UC for Tab 6 And fills it.
		/// </summary>
		/// <param name="keys">The given key to search for the AssetEvent record</param>
		/// <returns></returns>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;
			// The Schedules tab follows the same key rule and is the last of the six tab pages in
			// this applet.
			result = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/StormChannel/STCHUpdateServiceInsp_Schedules" + ".ascx");
			return result;
		}
		#endregion
	}
}
