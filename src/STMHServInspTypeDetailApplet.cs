using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServInspTypeDetailApplet.
	/// </summary>
	public class STMHServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
        #region Protected Methods

        /// <summary>
        /// Sets the default context values (called first time page is displayed).
        /// </summary>
        protected override Result SetDefaultValues()
        {
            // Only the single inspection type is registered here, under the same "InspType" name
            // the type info applet uses.
            Result result = base.SetDefaultValues();

            // Set default values
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionType", "InspType");

            return result;
        }

        #endregion
	}
}
