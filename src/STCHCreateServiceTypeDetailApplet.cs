/*
 * Adapts the generic service inspection type detail creation applet to storm channels. It names
 * the type detail moniker and the popup applet class, and registers the storm channel inspection
 * detail component in CompList under "ServiceInspDetail".
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        #region Properties
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeDetail";
            }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get
            { return "Welririx.AssetManagement.Storm.STCHServiceDetailPopApplet"; }
        }
        #endregion

        #region Methods
        protected override Result SetDefaultValues()
        {
            // Base defaults run first; the extra component is added afterwards under a fixed ID.
            Result myResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionDetail", "ServiceInspDetail");
            return myResult;
        }
        #endregion
    }
}
