using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Code-behind for the schedules panel. Each grid field must match a control ID in the markup.
	/// The six grids are declared only, and this class never fills them.
	/// </summary>
	public class STPUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn 		gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn 		gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid				gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid				gSTPSchedule;
		protected Welririx.UI.Web.Controls.Grid				gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid				gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid				gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid				gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage 			tpInfo;

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Hook up Load before calling base.OnInit, the same order as the other
            // designer-generated panels.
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

		#region Event Handlers

		/// <summary>
		/// Empty handler. Removing it also means removing the wiring in InitializeComponent, or the
		/// build fails.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}

}
