/*
 * User control for the info tab of the service inspection update screen. It declares references to
 * the index grid and its columns, the plan key and the schedule fields: crew, crew leader,
 * completed by, and scheduled, start, completed and expire dates. ASP.NET fills each protected
 * field from the markup control with the same ID. The only handler wired is an empty Load handler.
 */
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
	public class STPUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		/// <summary>
		/// Its two column fields bind only if the markup gives the columns these IDs.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid 			GridIndexes;
		protected Welririx.UI.Web.Controls.GridColumn 	gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn	 	gcSortOrder;
		protected Welririx.UI.Web.Controls.EditBox 		ebPlanKey;
		protected Welririx.UI.Web.Controls.EditBox		completedByEditBox;
		protected Welririx.UI.Web.Controls.EditBox		crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox		expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox		completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox		startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox		crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox 		scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.GroupBox 		GroupBox2;

		/// <summary>
		/// Tab page that hosts this control's content.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPage 		tpInfo;

		#region Web Form Designer generated code
		/// <summary>
		/// Subscribes Page_Load before base.OnInit runs.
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

		#region Event Handlers

		/// <summary>
		/// Does nothing; the values shown come from the controls' own binding.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}

}
