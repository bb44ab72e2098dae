using System;
using Welririx.Collections;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STSBLookupServiceInsp.
	/// </summary>
	public class STSBLookupServiceInsp : System.Web.UI.UserControl
	{
        protected EditBox inspTypeEditBox;
        protected GroupBox GroupBox1;
        protected AssetControl acAsset;
        protected SearchRange srSchedDate;
        protected SearchRange srCompDate;
        protected Grid gLookupInsp;
        protected NavigationBar NavigationBar1;
        protected EditBox ebInspNum;
        protected SearchGridLayout SearchGridLayout1;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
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
