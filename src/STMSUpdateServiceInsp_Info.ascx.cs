/*
 * Code-behind for the information tab of the Storm inspection update control, the page
 * SwapRule_Information passes to FillTab. It declares protected fields for the tab's controls and
 * attaches an empty Page_Load in OnInit, holding no logic of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region Class STMSUpdateServiceInsp_Info declaration

	public class STMSUpdateServiceInsp_Info :  System.Web.UI.UserControl
	{
		#region Declares
		/// <summary>
		/// Field names must match the control IDs in the tab's markup, since ASP.NET fills these
		/// fields by ID; several share names with fields of STMSUpdateServiceInsp.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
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
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
		#endregion

		#region Page_Load defn
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
		#region OnInit
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The handler is wired before base.OnInit and before Load fires, so Page_Load is
			// attached for the first Load.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion OnInit
	}
	#endregion Class STMSUpdateServiceInsp_Info declaration
}
