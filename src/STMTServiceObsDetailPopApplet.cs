/*
 * Configures the shared observation detail popup for storm meters. It gives the observation
 * moniker and the page-select and create-detail applets to open, the same two applets
 * STMTServiceDetailPopApplet names.
 */
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Exceptions;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
    public class STMTServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionObservation"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMTCreateServiceTypeDetailApplet"; }
        }
    }

}
