/*
 * Adapts the generic open-instruction applet to the Storm namespace by overriding only the
 * inspection-type component moniker that the base class uses.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMNOpenInstructionApplet.
    /// </summary>
    public class STMNOpenInstructionApplet : AssetOpenInstructionApplet
    {
        protected override String m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionType"; }
        }
    }
}
