/*
 * Update applet for storm backflow service inspections. Its overrides supply the .ascx view,
 * access-group path, and the monikers for components and applets to AssetUpdateServiceInspApplet.
 * SetDefaultValues adds the inspection, index history and type components. The public SwapRule
 * methods each fill one tab from its own StormBackflow .ascx file.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFUpdateServiceInspApplet.
	/// </summary>
	public class STBFUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		protected override string PageUrl
		{
			// The file name in m_PAGE_UPDATESERVINSPNAME must match the end of this path.
			get { return PagePath + "/StormBackflow/STBFUpdateServiceInsp.ascx"; }
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get { return "STBFUpdateServiceInsp.ascx"; }
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Storm/Backflow Preventer/Inspections/"; }
		}

		protected override string m_MON_INDXHIST
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFIndexHistory";
			}
		}
 
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeIndex";
			}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeDetail";
			}
		}

		protected override string m_APP_CREATEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFCreateServiceInspObsApplet";
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFOpenInstructionApplet";
			}
		}

		protected override Result SetDefaultValues()
		{
			// The base defaults are set first. These three names match the ones the create applet
			// uses for the same monikers.
			Result result = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspection", "ServiceInsp" );
			CompList.Add( "Welririx.AssetManagement.Storm.STBFIndexHistoryCollection", "IndexHistories" );
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionType", "ServiceInspType" );

			return result;
		}

		//
		// Swap Rules for Showing/Hiding Tab Pages pulled in from ascx Files
		//
		public Result SwapRule_Information(params object[] keys)
		{
			// Each swap rule casts keys[0] to string, so an empty keys array throws an index
			// exception and a non-string first key throws a cast exception.
			Result result = Result.Success;

			// FillTab gets the source ID of the current view context, the tab key and the .ascx
			// path for the Information tab.
			result = FillTab( VContext.SourceID, (string) keys[0],PagePath + "/StormBackflow/STBFUpdateServiceInsp_Info.ascx" );
			return result;
		}
		
		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab( VContext.SourceID, (string) keys[0],PagePath + "/StormBackflow/STBFUpdateServiceInsp_Safety.ascx" );
			return result;
		}
	
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab( VContext.SourceID, (string) keys[0],PagePath + "/StormBackflow/STBFUpdateServiceInsp_Attach.ascx" );
			return result;
		}

		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab( VContext.SourceID, (string) keys[0],PagePath + "/StormBackflow/STBFUpdateServiceInsp_Comments.ascx" );
			return result;
		}


		public Result SwapRule_Usage(params object[] keys)
		{
			Result result = Result.Success;

			// The usage tab is filled first, and the resource usage grid is refreshed only if that
			// succeeds; the refresh result is then added to the fill result.
			result = FillTab( VContext.SourceID, (string) keys[0],PagePath + "/StormBackflow/STBFUpdateServiceInsp_Usage.ascx" );
			if( result.IsSuccess)
			{
				result += RefreshResourceUsageGrid();
			}
			return result;
		}

		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab( VContext.SourceID, (string) keys[0],PagePath + "/StormBackflow/STBFUpdateServiceInsp_Schedules.ascx" );
			return result;
		}
	}
}
