/*
 * Adds the storm storage basin observation component, keyed "InspTypeObs", to the generic
 * observation detail applet's defaults.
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
	/// Summary description for STSBServiceInspTypeObsDetailApplet.
	/// </summary>
	public class STSBServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
        #region default rules
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // Registered after the base defaults. The returned result is the base's.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeObservation", "InspTypeObs");

            return result;
        }
        #endregion
    }
}
