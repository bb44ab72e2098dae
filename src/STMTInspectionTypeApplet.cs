/*
 * Specializes the shared inspection-type maintenance applet for storm meters. It reports the storm
 * meter asset type as an int and names the storm monikers for inspection types, their indexes,
 * observations and severities. It also names the storm applets opened for type info, details,
 * indexes, observations, severities and components. SetDefaultValues adds the observation,
 * severity, inspection type and type-component components to the inherited list.
 */
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
    public class STMTInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
    {
        /// <summary>
        /// The enum value is cast to int because the overridden property is typed int.
        /// STMTLookupServiceInspApplet uses the same cast for the same property.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int)AssetType.StormMeter; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeIndex"; }
        }

        /// <summary>
        /// Each applet name refers to a class in this namespace. For example,
        /// m_APP_SERVINSPTYPEDETAIL opens STMTServiceTypeDetailPageApplet, whose own create-detail
        /// setting names STMTCreateServiceTypeDetailApplet.
        /// </summary>
        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspTypeInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMTServInspTypeDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspIndexInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceTypeDetailPageApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspTypeObsInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspTypeObsDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspTypeObsSevInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspCompInfoApplet"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            // Inherited defaults come first, and their result is returned unchanged. The aliases
            // added below (ServInspTypeObs, ServInspTypeSev, ServiceInspType, ServInspTypeComp)
            // are plain strings, so renaming one changes the name its component is attached under.
            Result result = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservation", "ServInspTypeObs");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObSeverity", "ServInspTypeSev");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionType", "ServiceInspType");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionTypeComp", "ServInspTypeComp");
            return result;
        }
    }
}
