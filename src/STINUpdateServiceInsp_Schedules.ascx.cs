using System;

using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Controls;

namespace  Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Schedules tab, holding one schedule grid for each kind of scheduled resource.
	/// </summary>
	public class STINUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
    protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
    protected Welririx.UI.Web.Controls.Grid gSTINSchedule;
    protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
    protected Welririx.UI.Web.Controls.Grid gEqSchedule;
    protected Welririx.UI.Web.Controls.Grid gVehSchedule;
    protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		#region | Page Events |

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// The handler is attached before base initialization runs.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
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
