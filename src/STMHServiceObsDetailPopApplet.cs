/*
 * Configures the shared observation detail popup for storm manholes with the Storm observation
 * type, the page-select applet and the create-detail applet. There are no method overrides, so all
 * behavior is inherited.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceObsDetailPopApplet.
	/// </summary>
	public class STMHServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
        #region Protected Properties

        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionObservation";
            }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
                // These are the same two applet names that STMHServiceDetailPopApplet returns.
                return "Welririx.AssetManagement.Storm.STMHServiceDetailPageSelectApplet";
            }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHCreateServiceTypeDetailApplet";
            }
        }
        #endregion
	}
}
