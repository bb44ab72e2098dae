/*
 * Code-behind for STMRUpdateServiceInsp_Info.ascx, the tab that SwapRule_Information loads into
 * the update screen. It holds protected fields for the index grid, its columns, the plan key and
 * the crew and date edit boxes, all filled by ASP.NET from matching markup IDs. Page_Load is wired
 * up in InitializeComponent but does nothing.
 */
namespace Welririx.AssetManagement.Storm
{
	using System;
	
	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Security;
	using Welririx.UI.Framework;
	using Welririx.UI.Web.Controls;
	using Welririx.AssetManagement;
	using Welririx.AssetManagement.Designer;
	using Welririx.AssetManagement.Components;
	using Welririx.UI.UserFields;

	public class STMRUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		#region Declarations

		//Declaring UI Variables
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		/// <summary>
		/// The two GridColumn fields are declared apart from GridIndexes. This file does not say
		/// which grid in the markup they belong to.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		/// <summary>
		/// tpInfo is the tab page control. The Schedules tab uses the same field name.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		#endregion

		#region Page Load

		/// <summary>
		/// Empty, so the fields are filled only by whatever the applet binds.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Designer Generated Code

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so that the Load handler is attached
			// first.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
