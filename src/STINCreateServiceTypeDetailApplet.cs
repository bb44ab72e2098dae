/*
 * Storm inlet version of the applet that creates a service inspection type detail. It gives the
 * base class the inlet detail type moniker and the name of the detail popup applet. After the base
 * defaults, it adds the inlet inspection detail component under the alias ServiceInspDetail.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Reports;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;
using Welririx.UI.Core;
using Welririx.UI.Web.Controls.CommandProcessor;
using Welririx.Utility;
using Welririx.Security;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    public class STINCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceDetailPopApplet"; }
        }

        protected override Result SetDefaultValues()
        {
            // Base defaults come first; the detail component is added after them.
            Result result = base.SetDefaultValues();

            // Setup Components
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionDetail", "ServiceInspDetail");

            return (result);
        }
    }
}
