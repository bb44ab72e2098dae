using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Common;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormManholeInfoViewer.
	/// </summary>
	public class StormManholeInfoViewer : InfoViewerPage
	{
		/// <summary>
		/// Page fields are bound by ID; TPViewer is found by name in the viewer applet's
		/// InitialLoad.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
	
		#region Web Form Designer generated code

        /// <summary>
        /// Wire the page before base.OnInit so Load is attached.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
            this.ID = "StormManholeInfoViewer";
            this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{

		}
	}
}
