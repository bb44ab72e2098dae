/*
 * Specializes the shared component-type search applet for storm manholes by overriding its string
 * properties with Storm type names and one field path. All search behavior is inherited from
 * AssetCompTypeSearchApplet, and this class holds no state of its own.
 */
namespace Welririx.AssetManagement.Storm
{
    #region "CompTypeSearchApplet"
    public class STMHCompTypeSearchApplet : AssetCompTypeSearchApplet
    {
        #region Protected Properties

        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Storm.STMHComponentType"; }
        } // m_MONIKER

        protected override string m_BIND
        {
            get { return "STMHComponentType"; }
        } // m_BIND

        protected override string m_MON_ASSETLINK
        {
            get { return "Welririx.AssetManagement.Storm.STMHLinkComponent"; }
        } // m_MON_ASSETLINK

        protected override string m_MON_INSPTYPECOMP
        {
            get { return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeComp"; }
        } // m_MON_INSPTYPECOMP

        /// <summary>
        /// Unlike the type names above, this is a dotted member path with no namespace prefix.
        /// </summary>
        protected override string m_COMPTYPE
        {
            get { return "ComponentType.Code"; }
        } // m_COMPTYPE

        #endregion // Protected Properties
    }
    #endregion // CompTypeSearchApplet
}
