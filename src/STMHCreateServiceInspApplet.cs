/*
 * Configures the shared create-service-inspection applet for storm manholes. Property overrides
 * supply the page path and file name, the display name, the asset type key, the access group path,
 * the Storm component type names and the type names of companion applets. SetDefaultValues adds
 * this page's components to the component list after the base defaults have run. The class holds
 * no state and adds no logic beyond these values and registrations.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHCreateServiceInspApplet.
	/// </summary>
	public class STMHCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
        #region Protected Properties

        protected override string m_PAGE_CREATESERVINSP
        {
            get
            {
                // Built from the inherited PagePath plus a fixed relative path, so the page is
                // expected in the StormManhole folder beneath that root.
                return PagePath + "/StormManhole/STMHCreateServiceInspection.aspx";
            } // m_PAGE_CREATESERVINSP
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get
            {
                // Bare file name of the same page that m_PAGE_CREATESERVINSP points to, so a
                // rename has to be made in both places.
                return "STMHCreateServiceInspection.aspx";
            } // m_PAGE_CREATESERVINSPNAME
        }

        protected override string m_ASSETNAME
        {
            get
            {
                // Readable asset name, kept separate from the lowercase key that m_ASSETTYPE
                // returns.
                return "Storm Manhole";
            }
        }

        protected override string m_ASSETTYPE
        {
            get
            {
                // Lowercase key with no space, unlike the display name in m_ASSETNAME.
                return "stormmanhole";
            }  // m_ASSETTYPE
        }

        #region Monikers

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                // Ends with a slash. The same string appears in STMHUpdateServiceInspApplet and
                // STMHServiceInspTypeInfoApplet, so a change here has to be repeated in all three.
                return "Asset Management/Storm/Manhole/Inspections/";
            }
        }

        /// <summary>
        /// m_MON_SERVINSPTYPE
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                // SetDefaultValues also registers this type, under the key ServiceInspType.
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionType";
            }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeDetail";
            }
        }

        protected override string m_MON_SERVINSP
        {
            get
            {
                // This is the type that SetDefaultValues registers under ServiceInsp.
                return "Welririx.AssetManagement.Storm.STMHServiceInspection";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get
            {
                // SetDefaultValues registers the related type with a Collection suffix, not this
                // single type.
                return "Welririx.AssetManagement.Storm.STMHIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeIndex";
            }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                // SetDefaultValues registers both this type and its Collection type.
                return "Welririx.AssetManagement.Storm.STMHServiceInspectionObservation";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHInspectionSampleUnit";
            }
        }

        protected override string m_MON_SERVINSPOBSPOS
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHInspectionObservationPosition";
            }
        }

        #endregion // Monikers

        #region Applets

        protected override string m_APP_INFOVIEWER
        {
            get
            {
                // Names STMHUpdateServiceInspApplet in this namespace as a plain string, so
                // renaming that class also means editing this text, and the compiler will not
                // catch a mismatch.
                return "Welririx.AssetManagement.Storm.STMHUpdateServiceInspApplet";
            }
        }

        protected override string m_APP_INFOBUTTON
        {
            get
            {
                // Returns the same type name as STMHUpdateServiceInspApplet.m_APP_INFOBUTTON.
                return "Welririx.AssetManagement.Storm.STMHOpenInstructionApplet";
            }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceObsSeveritySearchApplet";
            }
        }
        protected override string m_APP_OBSSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceObsSearchApplet";
            }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            get
            {
                // Names STMHCompTypeSearchApplet, which is declared in this namespace.
                return "Welririx.AssetManagement.Storm.STMHCompTypeSearchApplet";
            }
        }
        protected override string m_APP_INSPOBSPOSSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHInspObsPosSearchApplet";
            }
        }

        #endregion // Applets

        #endregion // Protected Properties

        #region Protected Methods

        /// <summary>
        /// Sets the default context values (called first time page is displayed).
        /// </summary>
        protected override Result SetDefaultValues()
        {
            // The base defaults run first, and their Result is what this method returns. The Add
            // calls below do not change it.
            Result result = base.SetDefaultValues();

            // Each entry pairs a fully qualified component type name with its key.
            // STMHUpdateServiceInspApplet.SetDefaultValues registers these first three types under
            // the same keys.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Storm.STMHIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionType", "ServiceInspType");
            // The observation collection and the single observation use keys that differ only by a
            // trailing s.
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionObservation", "ServiceInspObservation");

            return result;
        }
        #endregion
    }
}
