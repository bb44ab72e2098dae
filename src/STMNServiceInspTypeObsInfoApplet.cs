/*
 * Supplies Storm Main names to the inherited observation-info applet: the observation type, the
 * detail popup applet it opens, and two CompList entries registered after the base defaults.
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
using Welririx.Property;
using Welririx.AssetManagement.Storm;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.Add.Add002Components;
using Welririx.Security;

namespace Welririx.AssetManagement.Storm
{
    public class STMNServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
    {
        #region applet properties
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservation"; }
        }
        /// <summary>
        /// Names STMNServiceObsDetailPopApplet, defined in STMNServiceInspectionDetailApplets.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceObsDetailPopApplet"; }
        }
        #endregion

        #region Inherited Methods

        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            // Unlike the other applets here, the keys come from m_CL_SERVINSPTYPEOBS and
            // m_CL_OBSERVATION rather than string literals, so they follow whatever those members
            // hold; the collection type and the single observation type get separate keys.
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return res;
        }
        #endregion
    }
}
