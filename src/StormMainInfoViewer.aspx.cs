using System;

using Welririx.Core;
using Welririx.Core.NodeMsgsMgt;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.SessionMgt;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Details page for a storm main; its controls are declared for the markup binding and there is
	/// no code-behind logic.
	/// </summary>
	public class StormMainInfoViewer : InfoViewerPage
	{
		protected NavigationBar NavigationBar1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBParLineNo;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.AssetControl ACMainFrom;
		protected Welririx.UI.Web.Controls.AssetControl ACMainTo;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.EditBox EBInletDepth;

  #region Event Handler

  private void Page_Load(object sender, System.EventArgs e)
  {
  }

  #endregion

  #region Web Form Designer generated code

  #region OnInit

  /// <summary>
  /// InitializeComponent runs before base.OnInit so the page ID and Load handler exist before the
  /// base class initialises.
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
   this.ID = "StormMainInfoViewer";
   this.Load += new System.EventHandler(this.Page_Load);
  }
 }
	#endregion OnInit
 #endregion Web Form Designer generated code
}
