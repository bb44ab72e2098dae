/*
 * Adapts the shared type detail page applet to levees by naming the applet that creates a new
 * detail. It also adds the levee type-detail collection to CompList under DetailLinks after the
 * base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceTypeDetailPageApplet.
    /// </summary>
    public class STLVServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {

        #region Protected Members

        protected override string m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STLVCreateServiceTypeDetailApplet"; }
        }

        #endregion //Protected Members

        #region Public Methods

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
        }

        #endregion //Public Methods
    }
}
