/*
 * Adapts the generic service inspection index info applet to storm channels. It gives the asset
 * type and the inspection type index moniker, and registers the index collection under
 * "InspIndexes" in CompList after the base defaults.
 */
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {

        #region Properties

        protected override int m_AssetType
        {
            get 
            {
                return (int)AssetType.StormChannel; //STCH
            }
        }


        protected override string m_MON_SERVINSPNDX
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeIndex";
            }
        }


        #endregion

        #region Methods
        protected override Result SetDefaultValues()
        {
            // Base defaults come first. A collection moniker is registered here, while
            // m_MON_SERVINSPNDX names the single index type.
            Result myResult = base.SetDefaultValues();
            //add objects for use
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeIndexCollection", "InspIndexes");
            return myResult;
        }


        #endregion
    }
}
