/*
 * Adapts the generic inspection-type applet to the StormMain asset type by overriding properties
 * that return an asset type code and fully qualified moniker strings for components (m_MON_) and
 * applets (m_APP_). The base class reads these overrides wherever it needs a concrete type, so
 * nothing in this class creates those objects itself. SetDefaultValues lets the base set its
 * defaults first, then registers four inspection-type components in CompList under short IDs.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STMNInspectionTypeApplet.
    /// </summary>
    public class STMNInspectionTypeApplet : AssetInspectionTypeApplet
    {

        /// <summary>
        /// The asset type code is cast from AssetType.StormMain rather than typed as a literal, so
        /// it stays in step with the enum.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int)AssetType.StormMain; }
        }

        /// <summary>
        /// Every moniker is a plain string holding a full type name, so the compiler does not check
        /// it and a misspelled name only shows up when the moniker is used at run time.
        /// </summary>
        protected override String m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservation"; }
        }

        protected override String m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObSeverity"; }
        }

        protected override String m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionType"; }
        }

        protected override String m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeIndex"; }
        }

        protected override String m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspTypeInfoApplet"; }
        }

        protected override String m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMNServInspTypeDetailApplet"; }
        }

        protected override String m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspIndexInfoApplet"; }
        }

        protected override String m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceTypeDetailPageApplet"; }
        }

        protected override String m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspTypeObsInfoApplet"; }
        }

        protected override String m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspTypeObsDetailApplet"; }
        }

        protected override String m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspTypeObsSevInfoApplet"; }
        }

        protected override String m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspCompInfoApplet"; }
        }


        /// <summary>
        /// Base defaults run first; then each moniker is added to CompList under the short ID that
        /// is later used to look it up. The first three monikers match m_MON_SERVINSPTYPEOBS,
        /// m_MON_SERVINSPTYPESEV and m_MON_SERVINSPTYPE.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionType", "ServiceInspType");
            // The component-type moniker registered here has no matching m_MON_ override in this
            // class.
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionTypeComp", "ServInspTypeComp");

            return result;
        }
    }
}
