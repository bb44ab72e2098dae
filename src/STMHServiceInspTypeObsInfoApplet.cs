/*
 * Gives the shared inspection-type-observation info applet the Storm observation type name and the
 * observation detail popup applet. After the base defaults, it registers the observation
 * collection and the single observation.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceInspTypeObsInfoApplet.
	/// </summary>
    public class STMHServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
        #region Protected Properties

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObservation";
            }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                // Names STMHServiceObsDetailPopApplet, which is declared in this namespace.
                return "Welririx.AssetManagement.Storm.STMHServiceObsDetailPopApplet";
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Sets the default context values (called first time page is displayed).
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The keys come from the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather
            // than from literals, so they follow whatever values the base class defines.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObservation", m_CL_OBSERVATION);

            return result;
        }

		#endregion
	}
}
