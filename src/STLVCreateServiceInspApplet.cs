/*
 * Configures the shared create-service-inspection applet for levee assets by overriding string
 * settings only. These are the creation page path and file name, the display name and type key,
 * the access-group path for inspection types, the component monikers for inspection, type, detail,
 * index, observation, severity, history and sample-unit objects, and the applets it opens for
 * info, instructions and searches. SetDefaultValues then registers the components the page binds
 * to, after the base registration has run.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Queries;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
    /// <summary>
    /// Summary description for STLVCreateServiceInspApplet.
    /// </summary>
    public class STLVCreateServiceInspApplet : AssetCreateServiceInspApplet
    {


        #region Overriden Properties
        /// <summary>
        /// Full path built on PagePath, while m_PAGE_CREATESERVINSPNAME below holds only the file
        /// name; both name the same file, so moving or renaming the page means changing both.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            get { return PagePath + "/StormLevee/STLVCreateServiceInspection.aspx"; }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "STLVCreateServiceInspection.aspx"; }
        }

        protected override string m_ASSETNAME
        {
            get { return "Storm Levee"; }
        }

        protected override string m_ASSETTYPE
        {
            get { return "stormlevee"; }
        }

        /// <summary>
        /// Same path string as in STLVServiceInspTypeInfoApplet, so both applets point at one
        /// access-group branch and should change together.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Levee/Inspections/"; }
        }

        /// <summary>
        /// Each m_MON_ value is the full type moniker of a levee-specific component;
        /// STLVInspectionTypeApplet overrides several of the same settings with the same strings,
        /// so a change here should be mirrored there.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeDetail"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspection"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STLVIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceInspectionObservation"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STLVInspectionSampleUnit"; }
        }

        /// <summary>
        /// The m_APP_ values name the levee applets this one opens; the info button goes to
        /// STLVOpenInstructionApplet, which in turn reads the levee inspection type moniker.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.Storm.STLVUpdateServiceInspApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Storm.STLVOpenInstructionApplet"; }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STLVServiceObsSearchApplet"; }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STLVCompTypeSearchApplet"; }
        }
        #endregion //Overriden Properties

        #region Operations
        protected override Result SetDefaultValues()
        {
            // Base registrations run first, then five levee components are added under the keys
            // the page binds to, such as ServiceInsp and IndexHistories; the result from the base
            // call is returned as is, since the Add calls do not touch it.
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Storm.STLVIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Storm.STLVServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }
        #endregion //Operations
    }
}
