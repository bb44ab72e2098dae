using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This is the popup for setting a default service inspection observation 
    /// It Binds STINServiceInspectionObservation
    /// </summary>
    public class STINServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {

        /// <summary>
        /// Popup for a default observation. It reuses the same selection page and create applet as
        /// STINServiceDetailPopApplet.
        /// </summary>
        override protected string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionObservation"; }
        }
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceDetailPageSelectApplet"; }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STINCreateServiceTypeDetailApplet"; }
        }
    }
}
