/*
 * Configures the shared inspection-type info applet for storm manholes with a parent access group
 * key, the access group path and the Storm inspection type name. After the base defaults, it
 * registers both the single type and its collection.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHServiceInspTypeInfoApplet.
	/// </summary>
    public class STMHServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
        #region Protected Properties
        /// <summary>
        /// m_InspTypeParentAccessGroupKey
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            get
            {
                // A hard-coded literal that nothing here looks up or derives, so changing it means
                // editing this number.
                return 3955;
            }
        }

        /// <summary>
        /// m_InspTypeAccessGroupPath
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                // Same path string as in STMHCreateServiceInspApplet and
                // STMHUpdateServiceInspApplet.
                return "Asset Management/Storm/Manhole/Inspections/";
            }
        }

        /// <summary>
        /// m_MON_SERVINSPTYPE
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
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

            // Set default values
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionType", "InspType");
            // The collection goes under the plural key InspTypes, next to the single type under
            // InspType.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionTypeCollection", "InspTypes");

            return result;
        }

        #endregion
    }
}
