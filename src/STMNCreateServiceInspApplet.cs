/*
 * Specializes the generic service-inspection creation applet for Storm Main assets by overriding
 * its string properties. These give the page location and name, the asset display name and type
 * key, the access-group path for inspection types, the type names used for inspection-related
 * components, and the type names of the applets it hands off to. SetDefaultValues first runs the
 * base defaults and then registers five Storm type names in CompList, each under a short key. The
 * class holds no state of its own, and every override returns a constant, so the inherited logic
 * decides when these values are read.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Storm;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Storm
{
    public class STMNCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
    {
        #region Page Properties
        /// <summary>
        /// Built from PagePath, so the full address follows whatever PagePath yields at call time;
        /// the page file sits under the StormMain folder.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            get { return PagePath + "/StormMain/STMNCreateServiceInspection.aspx"; }
        }

        /// <summary>
        /// Only the file name, without PagePath, matching the name at the end of
        /// m_PAGE_CREATESERVINSP; changing one without the other makes the two disagree.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "STMNCreateServiceInspection.aspx"; }
        }

        protected override string m_ASSETNAME
        {
            get { return "Storm Main"; }
        }

        /// <summary>
        /// A lower-case key, kept separate from the display text returned by m_ASSETNAME.
        /// </summary>
        protected override string m_ASSETTYPE
        {
            get { return "stormmain"; }
        }

        /// <summary>
        /// Ends with a slash, so anything appended to it forms a deeper path segment;
        /// STMNUpdateServiceInspApplet returns the same path.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Storm/Main/Inspections/"; }
        }
        #endregion

        /// <summary>
        /// The m_MON_ properties return fully qualified Storm type names as strings, not types; a
        /// typo in one is not caught at compile time and only shows when the name is used.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeDetail"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspection"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Storm.STMNIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceInspectionObservation"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Storm.STMNInspectionSampleUnit"; }
        }

        protected override string m_MON_SERVINSPOBSPOS
        {
            get { return "Welririx.AssetManagement.Storm.STMNInspectionObservationPosition"; }
        }
        

        /// <summary>
        /// The m_APP_ properties name applet classes in this namespace, such as
        /// STMNUpdateServiceInspApplet and the search applets in STMNServiceInspSearchApplets;
        /// renaming one of those classes means updating the matching string here.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.Storm.STMNUpdateServiceInspApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Storm.STMNOpenInstructionApplet"; }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMNServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMNCompTypeSearchApplet"; }
        }

        protected override string m_APP_INSPOBSPOSSEARCH
        {
            get { return "Welririx.AssetManagement.Storm.STMNInspObsPosSearchApplet"; }
        }

        #region Method Overrides

        /// <summary>
        /// Calls the base first so its defaults exist before the Storm entries are added, and
        /// returns the base result unchanged; the Add calls do not affect what is returned.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            // The second argument is the key for the registered type; STMNUpdateServiceInspApplet
            // registers the same types under the same keys ServiceInsp, IndexHistories and
            // ServiceInspType.
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspection", "ServiceInsp");           
            CompList.Add("Welririx.AssetManagement.Storm.STMNIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Storm.STMNServiceInspectionObservation", "ServiceInspObservation");
            return res;
        }
        #endregion
    }
}
