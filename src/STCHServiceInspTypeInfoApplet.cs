/*
 * Configures the generic inspection type info applet for storm channels with an access group
 * parent key, an access group path and the inspection type moniker. It registers both the single
 * and collection inspection type components in CompList.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {

        #region Properties

        protected override int m_InspTypeParentAccessGroupKey
        {
            get
            {
                // Fixed constant, set separately from m_InspTypeAccessGroupPath below; nothing
                // here derives one from the other.
                return 3936;
            }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Storm/Channel/Inspections/";
            }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get 
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionType";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///Method to add objects at runtime and perform initial database load
        ///</summary>
        ///<returns>Result object</returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults come first, then the single type ("InspType") and the collection
            // ("InspTypes") are registered under separate IDs.
            Result myResult = base.SetDefaultValues();

            //add objects for use
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeCollection", "InspTypes");
            return myResult;
        }
        #endregion
    }
}
