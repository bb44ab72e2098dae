/*
 * Adapts the shared create-service-type-detail applet to storm manholes. It names the Storm detail
 * type and the popup applet class, then registers the inspection detail component after the base
 * defaults.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHCreateServiceTypeDetailApplet.
	/// </summary>
	public class STMHCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
        #region Protected Properties

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeDetail";
            }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                // Names STMHServiceDetailPopApplet, which in turn names this class as its
                // create-detail applet. The link goes both ways and exists only as strings.
                return "Welririx.AssetManagement.Storm.STMHServiceDetailPopApplet";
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

            // Set default values
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionDetail", "ServiceInspDetail");

            return result;
        }
        #endregion
	}
}
