/*
 * Adapts the generic component type search to storm channels. It supplies the component type
 * moniker and binding name to search, the monikers of the asset link and inspection type component
 * records, and the field path of the component type code. Every member is a constant string
 * override with no logic of its own.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    public class STCHCompTypeSearchApplet : AssetCompTypeSearchApplet
    {
        #region Properties

        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHComponentType";
            }
        }
        
        protected override string m_BIND
        {
            get
            {
                return "STCHComponentType";
            }
        }

        protected override string m_MON_ASSETLINK
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHLinkComponent";
            }
        }

        protected override string m_MON_INSPTYPECOMP
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeComp";
            }
        }

        protected override string m_COMPTYPE
        {
            // This is a dotted field path into the bound component type record, not a class name
            // like the other overrides.
            get { return "ComponentType.Code"; }
        }

        #endregion
    }
}
