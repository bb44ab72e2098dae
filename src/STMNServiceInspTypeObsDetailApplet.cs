/*
 * Gives the inherited observation-detail applet its Storm Main component by adding the Storm
 * inspection-type observation type to CompList under the key InspTypeObs, after the base defaults
 * are set; the base result is returned untouched.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.AssetManagement.Storm;
using Welririx.Security;

namespace Welririx.AssetManagement.Storm
{
    public class STMNServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
    {
        #region inherited methods

        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservation", "InspTypeObs");
            return res;
        }
        #endregion
    }
}
