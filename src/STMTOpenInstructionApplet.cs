/*
 * Points the shared instruction-opening applet at the storm service inspection type moniker.
 */
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    public class STMTOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
    {
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionType"; }
        }
    }
}
