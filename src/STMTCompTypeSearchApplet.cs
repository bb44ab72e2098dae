/*
 * Configures the shared component-type search for storm meters. It overrides string settings of
 * AssetCompTypeSearchApplet: the component moniker and bind name to search, the link-component and
 * inspection-type-component monikers, and the field path for the component type code.
 */
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Browsing;
using Welririx.Security;
using Welririx.Database;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.UI.Web.Controls;
using Welririx.Core.Persistence;
using Welririx.Core.Parser;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
    public class STMTCompTypeSearchApplet : AssetCompTypeSearchApplet
    {    
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMTComponentType"; }
        }

        protected override string m_BIND
        {
            get { return "STMTComponentType"; }
        }

        protected override string m_MON_ASSETLINK
        {
            get { return "Welririx.AssetManagement.Storm.STMTLinkComponent"; }
        }

        protected override string m_MON_INSPTYPECOMP
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeComp"; }
        }

        /// <summary>
        /// A dotted field path rather than a moniker: it names the Code member under ComponentType.
        /// </summary>
        protected override string m_COMPTYPE
        {
            get { return "ComponentType.Code"; }
        }
    }
}
