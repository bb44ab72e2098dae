using System;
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
	using System;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.State;
	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for STMHViewer_Attachment.
	/// </summary>
	public class STMHViewer_Attachment : System.Web.UI.UserControl
	{
		/// <summary>
		/// The attachments control is bound by ID from the markup of the attachments tab.
		/// </summary>
		protected Welririx.UI.Web.Controls.AttachmentsCtl acAssetAttachments;
        protected Welririx.Property.AddressControl uccAddress;
	
		/// <summary>
		/// Empty; content is supplied by the hosting applet through FillTab.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Wire Load before base.OnInit so Page_Load is attached for this request.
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
