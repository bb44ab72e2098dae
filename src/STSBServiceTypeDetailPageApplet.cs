/*
 * Points the generic service type detail page at STSBCreateServiceTypeDetailApplet for creating
 * details. It also registers the basin's inspection type detail collection under "DetailLinks".
 */
using Welririx.Core;
using Welririx.Messaging;
using Welririx.UI.Web.Commands;
using Welririx.UI.Web.Events;
using Welririx.Collections;
using Welririx.AssetManagement;
using Welririx.Messaging.Security.DataStructures;
using Welririx.UI.Win.Controls;
using Welririx.UI.Win;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STSBServiceTypeDetailPageApplet.
	/// </summary>
	public class STSBServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
        protected override string m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STSBCreateServiceTypeDetailApplet"; }
        }

        #region default rules
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Registered after the base defaults. The method returns the base result.
            this.CompList.Add("Welririx.AssetManagement.Storm.STSBServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
        }
        #endregion
    }
}
