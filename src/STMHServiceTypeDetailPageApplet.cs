/*
 * Names the Storm create-detail applet for the shared service-type detail page applet. After the
 * base defaults, it registers the detail collection under DetailLinks.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceTypeDetailPageApplet.
	/// </summary>
    public class STMHServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
        #region Protected Properties

        protected override string m_APP_CREATESERVDETAIL
        {
            get
            {
                // This is the same class that STMHServiceDetailPopApplet names as its
                // create-detail applet.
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
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeDetailCollection", "DetailLinks");

            return result;
        }

        #endregion
	}
}
