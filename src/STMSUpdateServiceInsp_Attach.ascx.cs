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
	#region Class STMSUpdateServiceInsp_Attach declaration

	/// <summary>
	/// Attachments tab control; the fields must keep their markup IDs.
	/// </summary>
	public class STMSUpdateServiceInsp_Attach :  System.Web.UI.UserControl
	{
		#region Declares
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
		#endregion

		#region Page_Load defn
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
		#region OnInit
		/// <summary>
		/// Wires Page_Load before base.OnInit raises later events.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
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
	#endregion Class STMSUpdateServiceInsp_Attach declaration
}
