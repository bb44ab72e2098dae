/*
 * Configures the generic service-inspection creation applet for storm inlets. Each override gives
 * the base class one value for inlets: a page path or name, a display name, an asset type string,
 * an access-group path, a component moniker or an applet type name. The applet names point to
 * other STIN applets in this namespace, such as the component type search and the instruction
 * opener. SetDefaultValues adds the inlet components after the base defaults.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Utility;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
    public class STINCreateServiceInspApplet : AssetCreateServiceInspApplet
    {

        /// <summary>
        /// The full path under PagePath; m_PAGE_CREATESERVINSPNAME below holds the bare file name
        /// of the same page.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            get { return PagePath + "/StormInlet/STINCreateServiceInspection.aspx"; }
        }
        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "STINCreateServiceInspection.aspx"; }
        }
        protected override string m_ASSETNAME
        {
            get { return "Storm Inlet"; }
        }
        /// <summary>
        /// A lower-case asset type string, separate from the display name "Storm Inlet" in
        /// m_ASSETNAME.
        /// </summary>
        protected override string m_ASSETTYPE
        {
            get { return "storminlet"; }
        }
        /// <summary>
        /// Same value as m_InspTypeAccessGroupPath in STINServiceInspTypeInfoApplet, trailing slash
        /// included.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Inlet/Inspections/"; }
        }
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionType"; }
        }
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeDetail"; }
        }
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspection"; }
        }
        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STINIndexHistory"; }
        }
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeIndex"; }
        }
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceInspectionObservation"; }
        }
        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STINInspectionSampleUnit"; }
        }
        /// <summary>
        /// From here on the values are applet type names, each naming a storm inlet applet in this
        /// namespace, e.g. STINCompTypeSearchApplet for the component type search.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.Storm.STINUpdateServiceInspApplet"; }
        }
        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Storm.STINOpenInstructionApplet"; }
        }
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceObsSeveritySearchApplet"; }
        }
        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STINServiceObsSearchApplet"; }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STINCompTypeSearchApplet"; }
        }

        protected override Result SetDefaultValues()
        {
            // Base defaults are set first, and the inlet components are then added on top.
            Result result = base.SetDefaultValues();
            // Setup Components
            // This is specific to storm inlet - it was not in the parent class (AssetCreateServiceInspApplet) 
            // as not to burden the other apps with unnecessary components.
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspection", "ServiceInsp");
            // Collection and single-item monikers go under different aliases, e.g.
            // ServiceInspObservations for the observation collection and ServiceInspObservation
            // for one observation.
            CompList.Add("Welririx.AssetManagement.Storm.STINIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Storm.STINServiceInspectionObservation", "ServiceInspObservation");

            return result;
        }

    }
}
