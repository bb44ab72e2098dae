/*
 * Configures the shared detail page selector for storm meters by naming the storm service
 * inspection detail moniker and its bind name.
 */
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Persistence;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.Exceptions;
using Welririx.SiteUtil.WorkflowManager;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Data.Customizations;

namespace Welririx.AssetManagement.Storm
{
    public class STMTServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionDetail"; }
        }

        /// <summary>
        /// The bind name is the short type name, the same as the last segment of m_MONIKER.
        /// </summary>
        protected override string m_BIND
        {
            get { return "STMTServiceInspectionDetail"; }
        }
    }
}
