/*
 * Code-behind for STMRUpdateServiceInsp_Schedules.ascx, the tab that SwapRule_Schedules loads. It
 * declares six schedule grids: employee, storm register, and four equipment-style grids. It also
 * declares two grid columns and a tab page, which ASP.NET fills from matching markup IDs.
 * Page_Load is empty, so grid content comes from outside this class.
 */
namespace Welririx.AssetManagement.Storm
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Common;
	using Welririx.Core.Security;
	using Welririx.Core.Meta;
	using Welririx.UI.Framework;
	using Welririx.UI.Web.Controls;
	using Welririx.AssetManagement;
	using Welririx.AssetManagement.Designer;
	using Welririx.AssetManagement.Components;
	using Welririx.Document.WebControls;
	using Welririx.Document.Common;
	using Welririx.Document.Common.Constants;
	using Welririx.Equipment.Common;
	using Welririx.Equipment.WebControls;
	using Welririx.Employee.Common;
	using Welririx.Employee.WebControls;

	public class STMRUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		#region Declarations

		//Declaring UI Variables
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		/// <summary>
		/// gcSafetyMessageKey and gcSortOrder have the same names as the columns in the Info tab.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		/// <summary>
		/// gSTMRSchedule is the storm register's own schedule grid. The other grids sit beside it
		/// on the same tab.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gSTMRSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		/// <summary>
		/// Same field name as the Info tab's page, tpInfo, even on the Schedules control.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		#endregion

		#region Page Load

		/// <summary>
		/// No load logic. Only the designer wiring below connects it.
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
			// Handler wiring happens before base initialisation, as in the other tab controls.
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
