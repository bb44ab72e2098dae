/*
 * Adapts the generic inspection component info applet to storm channels. It names the inspection
 * type moniker and registers that inspection type component in CompList under "InspType" after the
 * base defaults.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        #region Properties

        protected override string m_MON_SERVTYPES
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionType";
            }
        }
        #endregion

        #region Methods
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionType", "InspType");
            return myResult;
        }
        #endregion
    }
}
