/*
 * Adapts the generic inspection type detail page to storm channels. It names
 * STCHCreateServiceTypeDetailApplet as its creation applet and registers the type detail
 * collection under "DetailLinks" after the base defaults.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    public class STCHServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {

        #region Properties

        protected override string m_APP_CREATESERVDETAIL
        {
            get
            { return "Welririx.AssetManagement.Storm.STCHCreateServiceTypeDetailApplet"; }
        }

        #endregion


        #region Methods
        protected override Result SetDefaultValues()
        {
            Result myResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionTypeDetailCollection", "DetailLinks");
            return myResult;
        }
        #endregion
    }
}
