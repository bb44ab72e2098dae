namespace Welririx.AssetManagement.Storm {
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Code-behind for the storm node inspection lookup control; all search logic sits in the lookup
  /// applet.
  /// </summary>
  public class STNDLookupServiceInsp: System.Web.UI.UserControl {
    // controls
    protected Welririx.UI.Web.Controls.EditBox       inspTypeEditBox;
    protected Welririx.UI.Web.Controls.GroupBox      GroupBox1;
    protected Welririx.UI.Web.Controls.AssetControl  acAsset;
    protected Welririx.UI.Web.Controls.SearchRange   srSchedDate;
    protected Welririx.UI.Web.Controls.SearchRange   srCompDate;
    protected Welririx.UI.Web.Controls.Grid          gLookupInsp;
    protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
    protected Welririx.UI.Web.Controls.EditBox       ebInspNum;
    protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

    private void Page_Load(object sender, System.EventArgs e) {
    }

    /// <summary>
    /// InitializeComponent runs before base.OnInit so the Load handler is wired before the base
    /// raises later events.
    /// </summary>
    override protected void OnInit(System.EventArgs e) {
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
    private void InitializeComponent() {
      this.Load += new System.EventHandler(this.Page_Load);

    }
  }
}
