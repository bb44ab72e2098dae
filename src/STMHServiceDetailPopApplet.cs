/*
 * Configures the shared service-detail popup for storm manholes. It names the Storm inspection
 * detail type, the page-select applet and the create-detail applet, then registers the detail
 * component after the base defaults. The applet names link this class to
 * STMHServiceDetailPageSelectApplet and STMHCreateServiceTypeDetailApplet by string only, so
 * renaming either class needs a matching edit here.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceDetailPopApplet.
	/// </summary>
	public class STMHServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
        #region Protected Properties

        protected override string m_MON_SERVINSPDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionDetail";
            }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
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

        #region Protected Methods

        /// <summary>
        /// Sets the default context values (called first time page is displayed).
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // Same component type and key that STMHCreateServiceTypeDetailApplet registers.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionDetail", "ServiceInspDetail");

            return result;
        }

		#endregion
	}
}
