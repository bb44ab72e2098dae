using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceInspTypeObsDetailApplet.
	/// </summary>
	public class STMHServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
        #region Protected Methods

        /// <summary>
        /// Sets the default context values (called first time page is displayed).
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // Registered as "InspTypeObs" after the base defaults are set.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObservation", "InspTypeObs");

            return result;
        }

        #endregion
	}
}
