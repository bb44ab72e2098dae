/*
 * Points the shared inspection component-info applet at the Storm inspection type. After the base
 * defaults, it registers that type under the key InspType. STMHServiceInspTypeInfoApplet registers
 * the same type under the same key.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceInspCompInfoApplet.
	/// </summary>
    public class STMHServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
        #region Protected Properties

        protected override string m_MON_SERVTYPES
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionType";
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
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionType", "InspType");

            return result;
        }

		#endregion
	}
}
