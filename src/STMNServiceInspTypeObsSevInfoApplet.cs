/*
 * Points the inherited severity-info applet at the Storm severity type and, after the base
 * defaults, registers the matching Storm severity collection in CompList under the key
 * ObsSeverity.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Welririx.AssetManagement.Storm;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STMNServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObSeverity"; }
        }
        #region Method Overrides

        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            // The collection type is registered here, while m_MON_SERVINSPTYPEOBSEV names the
            // single-item type.
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObSeverityCollection", "ObsSeverity"); 
            return res; 
        }

        #endregion


    }
}
