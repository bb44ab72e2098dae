/*
 * Adapts the shared observation info applet to levees by naming the observation type moniker and
 * the observation pop-up applet. It also adds the observation collection and a single observation
 * to CompList.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceInspTypeObsInfoApplet.
    /// </summary>
    public class STLVServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        #region Protected Members
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservation"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceObsDetailPopApplet"; }
        }
        #endregion //Protected Members

        #region Public Methods
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The keys come from the base constants m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
            // rather than literals, so the base views and these registrations share one name.
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return result;
        }
        #endregion //Public Methods
    }
}
