/*
 * Three Storm Main classes for inspection details. The inspection-detail popup and the
 * observation-detail popup both name STMNServiceDetailPageSelectApplet as their page selector,
 * along with a detail-creation applet. The inspection-detail popup also registers the Storm
 * inspection-detail type in CompList after the base defaults. The page-select applet returns the
 * moniker and binding name of that same detail type, so the inspection-detail popup and the
 * selector work on one type.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.AssetManagement; 
using Welririx.Property;
using Welririx.Core.Data;
using Welririx.AssetManagement.Storm;

using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    public class STMNServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
    {
        #region applet properties

        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionDetail"; }
        }
        /// <summary>
        /// Both popups name this same selector, so renaming it means changing both strings.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceDetailPageSelectApplet"; }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNCreateServiceTypeDetailApplet"; }
        }

        #endregion

        #region Inherited Methods

        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionDetail", "ServiceInspDetail");
            return res;
        }
        #endregion
    }

    /// <summary>
    /// Overrides only name properties and registers nothing in CompList itself, unlike the popup
    /// above.
    /// </summary>
    public class STMNServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
    {
        #region applet properties

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionObservation"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceDetailPageSelectApplet"; }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNCreateServiceTypeDetailApplet"; }
        }
        #endregion
    }

    public class STMNServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionDetail"; }
        }

        /// <summary>
        /// The binding name is the moniker without its namespace.
        /// </summary>
        protected override string m_BIND
        {
            get { return "STMNServiceInspectionDetail"; }
        }
    }
}
