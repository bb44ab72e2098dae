/*
 * Adapts the shared inspection-type info applet to levees. It names the parent access group by its
 * AccessGroups key, the access-group path and the type moniker. It registers both a single type
 * and the type collection after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceInspTypeInfoApplet.
    /// </summary>
    public class STLVServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        #region Protected Members

        protected override int m_InspTypeParentAccessGroupKey
        {
            get { return (int) AccessGroups.STLVInspTypesKey; }
        }

        /// <summary>
        /// Same path as in STLVCreateServiceInspApplet; keep the two in step with the parent key
        /// above.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Levee/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionType"; }
        }

        #endregion

        #region Public Methods

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            //Load the objects that are used in this applet
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeCollection", "InspTypes");

            return result;
        }

        #endregion //Public Methods
    }
}
