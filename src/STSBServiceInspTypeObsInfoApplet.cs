/*
 * Gives the generic observation info applet the basin observation moniker and its detail popup
 * applet. SetDefaultValues registers both the observation collection and a single observation.
 */
using Welririx.Core;
using Welririx.Messaging;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Messaging.Security.DataStructures;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBServiceInspTypeObsInfoApplet.
	/// </summary>
	public class STSBServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservation"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceObsDetailPopApplet"; }
        }

        #region default methods
        protected override Result SetDefaultValues()
        {
            // The initial Success is overwritten by the base result, which is what the method
            // returns.
            Result result = Result.Success;
            result = base.SetDefaultValues();
            // The keys come from m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather than literals.
            // Any lookup of these components must use those same names.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservation", m_CL_OBSERVATION);

            return result;
        }
        #endregion
    }
}
