/*
 * Adapts the generic observation-creation applet for service inspections to Storm Main. It returns
 * Storm type names for the search applets it opens and for the observation, severity, inspection,
 * sample-unit and position types it works with. SetDefaultValues adds one Storm observation type
 * to CompList after the base defaults. STMNUpdateServiceInspApplet names this class through
 * m_APP_CREATEOBS.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Security;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    public class STMNCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
    {
        /// <summary>
        /// These four search-applet names repeat those in STMNCreateServiceInspApplet; keep both
        /// lists aligned when a search applet changes.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMNCompTypeSearchApplet"; }
        }

        protected override string m_APP_INSPOBSPOSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMNInspObsPosSearchApplet"; }
        }

        /// <summary>
        /// The type names here match the overrides of the same names in
        /// STMNCreateServiceInspApplet.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspection"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STMNInspectionSampleUnit"; }
        }

        protected override string m_MON_SERVINSPOBSPOS
        {
            get { return "Welririx.AssetManagement.Storm.STMNInspectionObservationPosition"; }
        }

        /// <summary>
        /// The result comes only from the base call; the key ServiceInspObservation matches the one
        /// STMNCreateServiceInspApplet uses for the same type.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionObservation", "ServiceInspObservation");
            return res;
        }
    }
}
