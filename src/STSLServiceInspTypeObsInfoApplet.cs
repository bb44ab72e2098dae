/*
 * Supplies the storm service line observation moniker and detail pop-up applet name to the shared
 * observation info applet. After the base defaults, it registers the observation collection and a
 * single observation under IDs taken from base constants.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This class defines the service inspection type observation for Storm Service Line asset types.
    /// </summary>
    public class STSLServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservation"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            // Names STSLServiceObsDetailPopApplet as the observation detail pop-up.
            get { return "Welririx.AssetManagement.Storm.STSLServiceObsDetailPopApplet"; }
        }

        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();
                
            // The IDs come from inherited constants rather than literals, so they follow any
            // change to those constants.
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObservation", m_CL_OBSERVATION);

            return myResult;
        }
    }
}
