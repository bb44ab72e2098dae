/*
 * Adapts the shared component info applet to levees. The inspection type moniker goes in
 * m_MON_SERVTYPES, and the same component is registered under InspType after the base defaults so
 * the view can bind to it.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceInspCompInfoApplet.
    /// </summary>
    public class STLVServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        #region Protected Members
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionType"; }
        }
        #endregion //Protected Members

        #region Public Methods

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionType", "InspType");
            return result;
        }

        #endregion //Public Methods
    }
}
