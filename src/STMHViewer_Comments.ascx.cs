using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.State;
using Welririx.UI.Web.Events;
using Welririx.Common;


namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	///		Summary description for STMHViewer_Comments.
	/// </summary>
	public class STMHViewer_Comments : System.Web.UI.UserControl
	{
		/// <summary>
		/// The comments control is bound by ID from the markup of the comments tab.
		/// </summary>
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.Property.AddressControl uccAddress;
	 
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Wire Load before base.OnInit, matching the other tab controls.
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
