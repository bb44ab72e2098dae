/*
 * Declares the storm main structural fields for display, as edit boxes with drop-down boxes beside
 * them for units of measure. The drop-down names match the ones StormMainApplet.InitialLoad fills
 * with LENGTH units, such as ddbDiamUOM, ddbSlopeUOM and ddbGWLevelUOM. The only logic is the
 * designer wiring that hooks Page_Load onto the Load event during OnInit.
 */
using System;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Storm
{
 public class STMNViewer_Structural : System.Web.UI.UserControl
 {
  protected EditBox EBUnitType;
  protected EditBox EBSurface;

  protected EditBox EBCriticalrating;
  protected EditBox EBPipeType;
  protected EditBox EBPipeShape;
  protected EditBox EBDiameter;
  protected EditBox EBHeight;
  protected EditBox EBDirFromUps;
  protected EditBox EBDirFromDown;
  protected EditBox EBUpsDepth;
  protected EditBox EBDownDepth;
  protected EditBox EBUpsInvertElev;
  protected EditBox EBDwnInvertElev;
  protected EditBox EBLength;
  protected EditBox EBSlope;
  protected EditBox EBJointType;
  protected EditBox EBJointLength;
  protected EditBox EBDesignFlow;
  protected EditBox EBFrictionFactor;
  protected EditBox ebManufacturer;

  protected DropDownBox ddbDiamUOM;
  protected DropDownBox ddbHeightUOM;
  protected DropDownBox ddbLengthUOM;
  protected DropDownBox ddbSlopeUOM;
  protected DropDownBox ddbUDepthUOM;
  protected DropDownBox ddbDDepthUOM;
  protected DropDownBox ddbUElevUOM;
  protected DropDownBox ddbDElevUOM;
  protected DropDownBox ddbJtLengthUOM;
  protected Welririx.UI.Web.Controls.EditBox GWLevel;
  protected Welririx.UI.Web.Controls.DropDownBox ddbGWLevelUOM;
  protected Welririx.Property.AddressControl uccAddress;

  /// <summary>
  /// Has no body, so the control adds no behaviour beyond its declared fields.
  /// </summary>
  private void Page_Load(object sender, System.EventArgs e)
  {
  }

  /// <summary>
  /// The Load handler is attached here, before the Load phase runs, which is why
  /// InitializeComponent is called from OnInit.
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
   this.Load += new System.EventHandler(this.Page_Load);
  }
 }
}
