/*
 * Specializes the shared applet for adding an observation to a service inspection for storm
 * meters. Overrides name the severity, observation and component-type search applets to open. They
 * also give the monikers for the inspection-type observation and severity, the inspection itself
 * and its sample unit. SetDefaultValues appends only the single storm observation component to the
 * inherited list.
 */
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Core.Browsing;
using Welririx.UI.Web;
using Welririx.Security;
using Welririx.Database;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
    public class STMTCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {
        /// <summary>
        /// These three applet names match those in STMTCreateServiceInspApplet, so both creation
        /// screens open the same storm search applets.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMTCompTypeSearchApplet"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspection"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STMTInspectionSampleUnit"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            // Inherited defaults are added first and their result returned. Only the observation
            // is appended, under alias ServiceInspObservation, the same alias
            // STMTCreateServiceInspApplet uses for that moniker.
            Result result = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }

    }
}
