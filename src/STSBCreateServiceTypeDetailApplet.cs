/*
 * Specializes the generic create-service-type-detail applet for storm storage basins. It supplies
 * the basin's inspection type detail moniker and its detail popup applet, and registers one more
 * inspection detail component after the base defaults.
 */
using Welririx.Core;
using Welririx.Messaging;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.UI.Win;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBCreateServiceTypeDetailApplet.
	/// </summary>
	public class STSBCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STSBServiceDetailPopApplet"; }
        }

        #region default rules
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Added after base.SetDefaultValues so the base components are registered first. The
            // returned result is still the one from base.SetDefaultValues.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionDetail", "ServiceInspDetail");

            return result;
        }
        #endregion
    }
}
