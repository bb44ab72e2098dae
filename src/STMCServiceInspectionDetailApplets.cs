/*
 * Holds the storm meter component popups for choosing inspection details and observation details,
 * plus the page-select list they both open. Both popups name the same page-select and
 * create-detail applets. STMCCreateServiceTypeDetailApplet names STMCServiceDetailPopApplet as its
 * popup in turn, so creating a detail and choosing one can move back and forth between the two
 * applets.
 */
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Meta;
using Welririx.Core.Security;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMCServiceDetailPopApplet.
    /// </summary>
    public class STMCServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionDetail"; }
        }

        /// <summary>
        /// The page-select applet named here is defined at the end of this file.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCCreateServiceTypeDetailApplet"; }
        }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			this.CompList.Add("Welririx.AssetManagement.Storm.STMCServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
    }

    /// <summary>
    /// Summary description for STMCServiceObsDetailPopApplet.
    /// </summary>
    /// 
    public class STMCServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        /// <summary>
        /// Only supplies monikers and applet names. It has no SetDefaultValues override, so only
        /// the base class's components are registered.
        /// </summary>
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionObservation"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMCCreateServiceTypeDetailApplet"; }
        }
    }

    /// <summary>
    /// Summary description for STMCServiceDetailPageSelectApplet.
    /// </summary>
    /// 
    public class STMCServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        /// <summary>
        /// The moniker and the bind name refer to the same detail entity; the bind name is the
        /// moniker's last segment.
        /// </summary>
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMCServiceInspectionDetail"; }
        }

        protected override string m_BIND
        {
            get { return "STMCServiceInspectionDetail"; }
        }
    }
}
