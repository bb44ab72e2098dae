/*
 * Adapts the shared service-inspection update applet to storm inlets. Its overridden properties
 * give the control page, the access-group path, and the storm inlet type names for index history,
 * index, detail, observation creation and the info button. SetDefaultValues adds the inspection,
 * index-history collection and inspection-type components after the base defaults. Each SwapRule_
 * method passes VContext.SourceID, keys[0] and the path of one tab control in the StormInlet
 * folder to FillTab. Only the Usage rule does more: it refreshes the resource usage grid after a
 * successful load.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Foundation;
using Welririx.UI.Web;

namespace  Welririx.AssetManagement.Storm
{
	public class STINUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{
		#region Overriden Properties

		protected override string PageUrl
		{
			get
			{
				// The full URL is PagePath plus the StormInlet subfolder, while
				// m_PAGE_UPDATESERVINSPNAME below holds only the bare file name.
				return this.PagePath + "/StormInlet/STINUpdateServiceInsp.ascx";
			}
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get 
			{
				return "STINUpdateServiceInsp.ascx";
			}
		}


		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return "Asset Management/Storm/Inlet/Inspections/";
			}
		}


		protected override string m_MON_INDXHIST
		{
			get
			{
                return "Welririx.AssetManagement.Storm.STINIndexHistory";
			}
		}


		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
                return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeIndex";
			}
		}


		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
                return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeDetail";
			}
		}

		protected override string m_APP_CREATEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STINCreateServiceInspObsApplet";
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STINOpenInstructionApplet";
			}
		}

		#endregion


		protected override Result SetDefaultValues()
		{
			Result retVal = base.SetDefaultValues ();
			
			// These components are added after the base defaults, and the base result is returned
			// unchanged.
			CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Storm.STINIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionType", "ServiceInspType");

			return retVal;
		}


		#region SwapRules


		public Result SwapRule_Information (params object[] keys)
		{
			Result	l_result = Result.Success;

			// keys must contain at least one element, and keys[0] must be a string or null;
			// otherwise the index or the cast throws. The same holds for every SwapRule method.
			l_result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormInlet/STINUpdateServiceInsp_Info.ascx");
			
			return l_result;
		}


		public Result SwapRule_Safety (params object[] keys)
		{
			Result	l_result = Result.Success;

			l_result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormInlet/STINUpdateServiceInsp_Safety.ascx");
			
			return l_result;
		}


		public Result SwapRule_Attachments (params object[] keys)
		{
			Result	l_result = Result.Success;

			l_result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormInlet/STINUpdateServiceInsp_Attach.ascx");
			
			return l_result;
		}


		public Result SwapRule_Comments (params object[] keys)
		{
			Result	l_result = Result.Success;

			l_result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormInlet/STINUpdateServiceInsp_Comments.ascx");
			
			return l_result;
		}


		public Result SwapRule_Usage(params object[] keys)
		{
			Result	l_result = Result.Success;
			l_result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormInlet/STINUpdateServiceInsp_Usage.ascx");
			// The grid is refreshed only after the tab control loads successfully, and its result
			// is merged into l_result with +=.
			if (l_result.IsSuccess)
			{
				l_result += RefreshResourceUsageGrid();
			}
			return l_result;
		}


		public Result SwapRule_Schedules(params object[] keys)
		{
			Result	l_result = Result.Success;

			l_result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/StormInlet/STINUpdateServiceInsp_Schedules.ascx");
			
			return l_result;
		}
		
		
		#endregion //SwapRule Event Handlers


	}
}
