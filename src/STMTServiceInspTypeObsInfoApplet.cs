using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Database;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Persistence;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Observation info applet; the collection and single observation are registered under names
    /// taken from base class fields rather than literals.
    /// </summary>
    public class STMTServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservation"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceObsDetailPopApplet"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The context names come from the base fields m_CL_SERVINSPTYPEOBS and
            // m_CL_OBSERVATION, so they always match what the base class looks up.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservationCollection", this.m_CL_SERVINSPTYPEOBS);
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservation", this.m_CL_OBSERVATION);
            return result;
        }

    }
}
