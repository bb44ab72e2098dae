using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// STSLOpenInstructionApplet inherits from Welririx.AssetManagement.AssetOpenInstructionApplet.
    /// It overrides the variables for Storm Service Lines.
    /// </summary>
    public class STSLOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
    {
        // Monikers
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionType"; }
        }
    }
}
