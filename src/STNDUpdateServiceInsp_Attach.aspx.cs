namespace Welririx.AssetManagement.Storm {
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Attachments tab control, loaded by the Attachments swap rule.
  /// </summary>
  public class STNDUpdateServiceInsp_Attach: System.Web.UI.UserControl {
    // controls on the form
    protected Welririx.UI.Web.Controls.GridColumn          gcSafetyMessageKey;
    protected Welririx.UI.Web.Controls.GridColumn          gcSortOrder;
    protected Welririx.UI.Web.Controls.AttachmentsCtl      AttachmentsCtl1;
    protected Welririx.UI.Web.Controls.TabPage             tpInfo;

    private void Page_Load(object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Wires Load before base.OnInit, as in the other tab controls.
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
