using System;
using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Common;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetMedia;
using Welririx.Property;
using Welririx.Security.SSO.Client;
namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for StormChannelInfoViewer.
	/// </summary>
	public class StormChannelInfoViewer : InfoViewerPage
	{
		/// <summary>
		/// Controls bound to the channel detail page; field names must match the page markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBParLineNo;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox EBMainTypeFrom;
		protected Welririx.UI.Web.Controls.EditBox EBMainAssetFrom;
		protected Welririx.UI.Web.Controls.EditBox EBMainTypeTo;
		protected Welririx.UI.Web.Controls.EditBox EBMainAssetTo;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.AssetControl ACChannelFrom;
		protected Welririx.UI.Web.Controls.AssetControl ACChannelTo;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.EditBox EBInletDepth;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
	
		}

		#region Web Form Designer generated code

		/// <summary>
		/// InitializeComponent must run before base.OnInit so the Load handler is attached before
		/// the base page wires its events.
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
			this.ID = "StormChannelInfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}

		#endregion
	}
}
