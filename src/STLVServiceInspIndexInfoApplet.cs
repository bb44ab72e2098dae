/*
 * Adapts the shared index info applet to levees by giving the asset type number and the index
 * moniker. It also adds the levee index collection to CompList under InspIndexes once the base
 * defaults are in place.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceInspIndexInfoApplet.
    /// </summary>
    public class STLVServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        #region Protected Members

        protected override int m_AssetType
        {
            // Same AssetTypes cast as in the inspection-type and lookup applets, so the levee
            // applets share one type number.
            get { return (int) AssetTypes.STLV; }
        }

        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeIndex"; }
        }

        #endregion

        #region Public Methods

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            //Load the objects that are used in this applet
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeIndexCollection", "InspIndexes");

            return result;
        }

        #endregion //Public Methods
    }
}
