using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Parameter;
using Welririx.AssetManagement.BusinessProcess;
using Welririx.AssetManagement.DBAccess;
using Welririx.AssetManagement.Local.BusinessProcess;
using Welririx.AssetManagement.Local.StandardResource;
using Welririx.AssetManagement.Storm.StandardResource;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{	
  /// <summary>
  /// Designer code-behind for the create-asset page. Each protected field must match a control ID
  /// in the markup, or it will stay null.
  /// </summary>
  public class CreateStormLiftStationAsset : Welririx.UI.Web.Controls.Page
  {
    // Controls located in page.
    // Data Entry area controls.
    protected NavigationBar NBCreateAsset;
    protected EditBox EBZCoordinate;
    protected EditBox EBYCoordinate;
    protected EditBox EBXCoordinate;
    protected EditBox EBParcel;
    protected EditBox EBMapNumber;
    protected EditBox EBLocation;
    protected EditBox EBDistrict;
    protected EditBox EBSubArea;
    protected EditBox EBArea;
    protected GroupBox GroupBox2;
    protected EditBox EBAssetDescription;
    protected EditBox EBUnitID;
    protected Welririx.Property.AddressControl uccAddress;
    protected NavigationBar NavigationBar1;
    protected UCCBindOverride uccBindOverride1;
    protected GroupBox GroupBox1;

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
        // The Load handler is wired before base.OnInit runs, in the order the Web Forms designer
        // requires.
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

    #endregion
  }
}
