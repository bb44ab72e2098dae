/*
 * Pairs two service-type detail applets. The detail-page applet names the create applet through
 * m_APP_CREATESERVDETAIL and registers the detail collection as DetailLinks. The create applet
 * names the type-detail component and a popup applet, and it registers an inspection detail
 * component as ServiceInspDetail.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMNServiceTypeDetailPageApplet.
    /// </summary>
    public class STMNServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {

        protected override String m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNCreateServiceTypeDetailApplet"; }
        }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeDetailCollection", "DetailLinks");

            return result;
        }
    }

    /// <summary>
    /// Summary description for STMNCreateServiceTypeDetailApplet.
    /// </summary>
    public class STMNCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {

        protected override String m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeDetail"; }
        }

        protected override String m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceDetailPopApplet"; }
        }

        /// <summary>
        /// This registers STMNServiceInspectionDetail, which is a different moniker from the
        /// STMNServiceInspectionTypeDetail returned by m_MON_SERVINSPTYPEDETAIL. Base defaults are
        /// set first.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionDetail", "ServiceInspDetail");

            return result;
        }
    }
}
