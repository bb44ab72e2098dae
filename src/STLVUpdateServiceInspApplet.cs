/*
 * Adapts the generic service-inspection update applet to levee assets. The overrides point to the
 * levee update control, the access-group path for inspection types, and the components and applets
 * used for index history, type indexes and details, observation creation and the info button.
 * SetDefaultValues registers three more components in CompList. Each SwapRule_ method loads one
 * tab's .ascx into the tab named by keys[0] through FillTab. The usage tab also refreshes its
 * resource usage grid once it has loaded.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Storm
{
	public class STLVUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region User Control Properties
		protected override string PageUrl
		{
			// PagePath plus the StormLevee folder. m_PAGE_UPDATESERVINSPNAME holds the bare file
			// name of the same control.
			get{ return PagePath + "/StormLevee/STLVUpdateServiceInsp.ascx"; }
		}
		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get{ return "STLVUpdateServiceInsp.ascx"; }
		}
		#endregion User Control Properties

		#region Applet Protected Properties
		protected override string m_InspTypeAccessGroupPath
		{
			get{ return "Asset Management/Storm/Levee/Inspections/"; }
		}
		protected override string m_MON_INDXHIST
		{
			get{ return "Welririx.AssetManagement.Storm.STLVIndexHistory"; }
		}
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeIndex"; }
		}
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeDetail"; }
		}
		protected override string m_APP_CREATEOBS
		{
			// The applet opened to create observations. Its moniker resolves to the levee
			// observation-creation applet.
			get{ return "Welririx.AssetManagement.Storm.STLVCreateServiceInspObsApplet"; }
		}
		protected override string m_APP_INFOBUTTON
		{
			get{ return "Welririx.AssetManagement.Storm.STLVOpenInstructionApplet"; }
		}
		#endregion Applet Protected Properties

		#region Protected Methods
		protected override Result SetDefaultValues()
		{
			// The base defaults come first, and the method returns the base result. The Add calls
			// below do not change it.
			Result m_hrResult = base.SetDefaultValues();
			// Other code retrieves these components from CompList by the keys ServiceInsp,
			// IndexHistories and ServiceInspType.
			this.CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspection", 
				"ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Storm.STLVIndexHistoryCollection", 
				"IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionType", 
				"ServiceInspType");
            return m_hrResult;
		}
		#endregion Protected Methods

		#region Tab Click Rules
		/// <summary>
		/// keys[0] must be a string naming the tab. If the array is empty, the index throws before
		/// FillTab runs; if the element is not a string, the cast throws.
		/// </summary>
		public Result SwapRule_Information(params object[] keys)
		{
			Result m_hrResult = Result.Success;

			// The initial Success value is overwritten, so the rule returns exactly what FillTab
			// returns.
			m_hrResult = FillTab(this.VContext.SourceID, (string)keys[0],
				PagePath + "/StormLevee/STLVUpdateServiceInsp_Info.ascx");

            return m_hrResult;
		}

        public Result SwapRule_Safety(params object[] keys)
		{
			Result m_hrResult = Result.Success;

			// The safety, attachments, comments and schedules rules follow the same pattern and
			// differ only in the .ascx path.
			m_hrResult = FillTab(this.VContext.SourceID, (string)keys[0],
				PagePath + "/StormLevee/STLVUpdateServiceInsp_Safety.ascx");

			return m_hrResult;
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result m_hrResult=Result.Success;

			m_hrResult=FillTab(this.VContext.SourceID, (string)keys[0],
				PagePath + "/StormLevee/STLVUpdateServiceInsp_Attach.ascx");

            return m_hrResult;
		}

		public Result SwapRule_Comments(params object[] keys)
		{
			Result m_hrResult=Result.Success;

			m_hrResult=FillTab(this.VContext.SourceID, (string)keys[0],
				PagePath + "/StormLevee/STLVUpdateServiceInsp_Comments.ascx");

            return m_hrResult;
		}

		public Result SwapRule_Usage(params object[] keys)
		{
			Result m_hrResult=Result.Success;

			m_hrResult=FillTab(this.VContext.SourceID, (string)keys[0],
				PagePath + "/StormLevee/STLVUpdateServiceInsp_Usage.ascx");

			// The grid is refreshed only after the tab control has loaded. A failed FillTab result
			// is returned without a refresh.
			if (m_hrResult.IsSuccess)
				m_hrResult += this.RefreshResourceUsageGrid();

            return m_hrResult;
		}

		public Result SwapRule_Schedules(params object[] keys)
		{
			Result m_hrResult=Result.Success;

			// Loads the markup whose code-behind is STLVUpdateServiceInsp_Schedules.
			m_hrResult=FillTab(this.VContext.SourceID, (string)keys[0],
				PagePath + "/StormLevee/STLVUpdateServiceInsp_Schedules.ascx");

            return m_hrResult;
		}
		#endregion Tab Click Rules
	}
}
