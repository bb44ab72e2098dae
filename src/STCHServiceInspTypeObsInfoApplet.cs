/*
 * Configures the generic inspection type observation info applet for storm channels with the
 * observation moniker and the observation detail popup applet. It registers both the observation
 * collection and the single observation in CompList.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        #region Properties

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservation";
            }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get
            { return "Welririx.AssetManagement.Storm.STCHServiceObsDetailPopApplet"; }
        }

        #endregion

        #region Methods
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();
            // The IDs come from the base constants m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
            // rather than literals, so they always equal the base class's values.
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservation", m_CL_OBSERVATION); 
            return myResult;
        }
        #endregion
    }
}
