/*
 * Specializes the shared service-inspection creation applet for storm meters. Every property
 * override returns a fixed string: the creation page location, the display name and asset type
 * label, and the access group path for inspection types. The rest are monikers of the storm
 * business components involved and class names of the applets opened from the page for info,
 * instructions and searches. SetDefaultValues then extends the inherited component list, so the
 * storm inspection, its type, index histories and observations are attached under fixed aliases.
 */
using Welririx.Core.SiteManager;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Core.Browsing;
using Welririx.UI.Web;
using Welririx.Security;
using Welririx.Database;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
    public class STMTCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        /// <summary>
        /// Built on each read from the inherited PagePath, so the result follows that base folder.
        /// For example, a PagePath of "/Apps" yields
        /// "/Apps/StormMeter/STMTCreateServiceInspection.aspx".
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            get { return this.PagePath + "/StormMeter/STMTCreateServiceInspection.aspx"; }
        }

        /// <summary>
        /// Only the file name, kept in step with the last segment of m_PAGE_CREATESERVINSP.
        /// Changing one without the other leaves them naming different pages.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "STMTCreateServiceInspection.aspx"; }
        }

        protected override string m_ASSETNAME
        {
            get { return "Storm Meter"; }
        }

        protected override string m_ASSETTYPE
        {
            get { return "stormmeter"; }
        }

        /// <summary>
        /// The same literal appears in STMTUpdateServiceInspApplet and
        /// STMTServiceInspTypeInfoApplet, so keep all three identical when changing it.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Meter/Inspections/"; }
        }

        /// <summary>
        /// Monikers are fully qualified storm type names given as plain strings, so a typo surfaces
        /// only at run time, not at compile time.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeDetail"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspection"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STMTIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceInspectionObservation"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STMTInspectionSampleUnit"; }
        }

        /// <summary>
        /// Applet names are class names from this namespace. The info viewer is
        /// STMTUpdateServiceInspApplet, and the three search entries are the storm search applets
        /// that STMTCreateServiceInspObsApplet also names.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.Storm.STMTUpdateServiceInspApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Storm.STMTOpenInstructionApplet"; }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMTServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMTCompTypeSearchApplet"; }
        }

        /// <summary>
        /// This method will set the default values of the Components in the CompList collection so that
        /// they can be attached to the VContext.
        /// </summary>
        /// <returns>contains the success or failure state of the transaction</returns>
        protected override Result SetDefaultValues()
        {
            // The inherited list is filled first, and its result is what this method returns; the
            // Add calls below do not change that result.
            Result result = base.SetDefaultValues();

            // Each Add pairs a component moniker with the alias it is attached under. Aliases are
            // plain strings, so renaming one changes the name under which that component is
            // attached.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspection", "ServiceInsp");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionType", "ServiceInspType");
            // Both the observation collection and a single observation are attached, under the
            // distinct aliases ServiceInspObservations and ServiceInspObservation.
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionObservationCollection", "ServiceInspObservations");
            this.CompList.Add("Welririx.AssetManagement.Storm.STMTServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }
    }
}
