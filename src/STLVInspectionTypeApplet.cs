/*
 * Points the shared inspection-type applet at levee types. It supplies the asset type number, the
 * monikers of the type, index, observation and severity components, and the applets opened for
 * type info, detail, index, observation, severity and component views. SetDefaultValues adds four
 * type-related components to CompList after the base entries. The moniker strings match those in
 * STLVCreateServiceInspApplet, so the two classes must stay in step.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVInspectionTypeApplet.
    /// </summary>
    public class STLVInspectionTypeApplet : AssetInspectionTypeApplet
    {
        #region Protected Members

        /// <summary>
        /// Cast from the AssetTypes enum to int; STLVLookupServiceInspApplet and
        /// STLVServiceInspIndexInfoApplet return the same value.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int) AssetTypes.STLV; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionType"; }
        }
		
        /// <summary>
        /// Named m_MON_SERVINSPTYPENDX here, whereas the create applet overrides
        /// m_MON_SERVINSPTYPEINDX with the same moniker; each name matches its own base class.
        /// </summary>
        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeIndex"; }
        }

        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspTypeInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Storm.STLVServInspTypeDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspIndexInfoApplet"; }
        }

        /// <summary>
        /// Each m_APP_ value names a levee applet class in this namespace, for example
        /// STLVServiceTypeDetailPageApplet for the type detail page.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceTypeDetailPageApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspTypeObsInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspTypeObsDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspTypeObsSevInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspCompInfoApplet"; }
        }


        #endregion //Protected Members

        #region Public Methods

        protected override Result SetDefaultValues()
        {
            // The keys ServInspTypeObs, ServInspTypeSev, ServiceInspType and ServInspTypeComp are
            // the names under which the applet's views find these components.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionTypeComp", "ServInspTypeComp");
            return result;
        }

        #endregion //Public Methods
    }
}
