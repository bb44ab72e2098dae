/*
 * Gives the shared open-instruction applet its storm-node moniker.
 */
namespace Welririx.AssetManagement.Storm {
  using System.Web;
  using System.Web.Security;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Summary description for STNDOpenInstructionApplet.
  /// </summary>

  public class STNDOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet {
    /// <summary>
    /// Returns the inspection-type moniker. The create and update applets both name this class as
    /// their info-button applet.
    /// </summary>
    protected override string m_MON_SERVINSP { 
      get { return "Welririx.AssetManagement.Storm.STNDServiceInspectionType"; }
    }
  }
}
