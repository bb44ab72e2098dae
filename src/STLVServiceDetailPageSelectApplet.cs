/*
 * Gives the shared detail page selection applet the levee inspection detail moniker and the bind
 * name STLVServiceInspectionDetail; both pop-up applets in this namespace open it through
 * m_APP_SERVINSPDETAILPAGESEL.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVServiceDetailPageSelectApplet.
    /// </summary>
    public class STLVServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        #region Overridden Methods
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionDetail"; }
        }

        protected override string m_BIND
        {
            get { return "STLVServiceInspectionDetail"; }
        }
        #endregion //Overridden Methods	
    }		
}
