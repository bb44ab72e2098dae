using Welririx.Security;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// This is the search used by STINCreateServiceInspAPlplet for searching for
    /// the compentents to inspect. This searches for 
    /// compType based of the asset selected.
    /// </summary>
    public class STINCompTypeSearchApplet : AssetCompTypeSearchApplet
    {

        override protected string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STINComponentType"; }
        }
        override protected string m_BIND
        {
            get { return "STINComponentType"; }
        }

        protected override string m_MON_ASSETLINK
        {
            get { return "Welririx.AssetManagement.Storm.STINLinkComponent"; }
        }
        protected override string m_MON_INSPTYPECOMP
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeComp"; }
        }

        protected override string m_COMPTYPE
        {
            // Field used to match component types, given by its bound name.
            get { return "ComponentType.Code"; }
        }

    }
}
