/*
 * Gives the inherited component-info applet the Storm inspection-type name and, after the base
 * defaults, registers that same type in CompList under the key InspType.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.AssetManagement.Storm;

namespace Welririx.AssetManagement.Storm
{
    public class STMNServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
    {
        #region applet properties

        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionType"; }
        }

        #endregion

        #region Inherited Methods

        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            // Registered here under InspType, whereas the create and update applets register the
            // same type under ServiceInspType.
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionType", "InspType");
            return res;
        }
        #endregion
    }
}
