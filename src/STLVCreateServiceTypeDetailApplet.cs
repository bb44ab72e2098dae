/*
 * Adapts the shared create-service-type-detail applet to levees by naming the type-detail
 * component moniker and the detail pop-up applet, and by registering the inspection detail
 * component after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVCreateServiceTypeDetailApplet.
    /// </summary>
    public class STLVCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {

        #region Protected Members
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceDetailPopApplet"; }
        }
        #endregion //Protected Members

        #region inherited
        protected override Result SetDefaultValues()
        {
            // Base defaults go first so the ServiceInspDetail entry joins the base list; the base
            // result is returned unchanged.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
        #endregion //inherited

    }
}
