/*
 * Lets the shared instruction applet work with levees by setting its m_MON_SERVINSP moniker to the
 * levee service inspection type component; STLVCreateServiceInspApplet opens it from its info
 * button.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVOpenInstructionApplet.
    /// </summary>
    public class STLVOpenInstructionApplet : AssetOpenInstructionApplet
    {
        #region Protected Members
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionType"; }
        }
        #endregion //Protected Members

    }
}
