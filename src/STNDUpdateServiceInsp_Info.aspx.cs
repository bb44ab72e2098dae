namespace Welririx.AssetManagement.Storm {
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Information tab control, loaded by the Information swap rule; holds the dates, crew and index
  /// grid.
  /// </summary>
  public class STNDUpdateServiceInsp_Info: System.Web.UI.UserControl {
    // controls on the form
    protected Welririx.UI.Web.Controls.Grid                GridIndexes;
    protected Welririx.UI.Web.Controls.GridColumn          gcSafetyMessageKey;
    protected Welririx.UI.Web.Controls.GridColumn          gcSortOrder;
    protected Welririx.UI.Web.Controls.EditBox             ebPlanKey;
    protected Welririx.UI.Web.Controls.EditBox             completedByEditBox;
    protected Welririx.UI.Web.Controls.EditBox             crewLeaderEditBox;
    protected Welririx.UI.Web.Controls.EditBox             expireDateEditBox;
    protected Welririx.UI.Web.Controls.EditBox             completedDateEditBox;
    protected Welririx.UI.Web.Controls.EditBox             startDateEditBox;
    protected Welririx.UI.Web.Controls.EditBox             crewEditBox;
    protected Welririx.UI.Web.Controls.EditBox             scheduledDateEditBox;
    protected Welririx.UI.Web.Controls.GroupBox            GroupBox2;
    protected Welririx.UI.Web.Controls.TabPage             tpInfo;
    
    private void Page_Load(object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Wires Load before base.OnInit.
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
