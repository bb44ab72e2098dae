using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Query;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This class defines the service inspection type detail for the Storm Service Line asset type.
    /// </summary>
    public class STSLCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
    {
        protected override string m_MON_SERVINSPTYPEDETAIL     // moniker of CCBS_SERVINSPTYPDTL
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_SERVDETAILPOP          // applet for STSLServDetailPop
        {
            get { return "Welririx.AssetManagement.Storm.STSLServiceDetailPopApplet"; }
        }

        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();
            // The component is added after the base defaults, under ServiceInspDetail.
            CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionDetail", "ServiceInspDetail");

            return myResult;
        }

    }
}
