namespace Welririx.AssetManagement.Storm
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Welririx.Core;
	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.AssetManagement;

	/// <summary>
	///		Summary description for STCHUpdateServiceInsp_Schedules.
	/// </summary>
	public class STCHUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		/// <summary>
		/// Field names must match the control IDs in STCHUpdateServiceInsp_Schedules.ascx, which
		/// the Schedules tab loads.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		/// <summary>
		/// One grid per schedule kind; each must keep the control ID used in the markup so the page
		/// can bind it.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gSTCHSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		/// <summary>
		/// Empty handler; the applet supplies the data.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is attached before base initialization.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(Page_Load);
		}
		#endregion
	}
}
