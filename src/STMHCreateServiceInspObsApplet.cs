/*
 * Points the shared create-observation applet at the storm manhole types. Overrides return the
 * type names of the four search applets it uses and of the Storm inspection components.
 * SetDefaultValues adds the single observation component after the base defaults. Each string is
 * identical to the matching override in STMHCreateServiceInspApplet, so a renamed type needs the
 * same edit in both classes.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// STMHCreateServiceInspObsApplet.
	/// </summary>
	public class STMHCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
        #region Protected Properties

        #region Applets

        /// <summary>
        /// Each of these four names a search applet class declared in this namespace. Because they
        /// are plain strings, renaming a class breaks them without a compile error.
        /// </summary>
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

        #endregion

        #region Monikers

        /// <summary>
        /// Same observation type as the one registered in SetDefaultValues below.
        /// </summary>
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
        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Storm.STMHServiceInspection";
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
        #endregion

        #endregion

        #region "Protected Methods"

        #region SetDefaultValues

        /// <summary>
        /// Sets the default context values (called first time page is displayed).
        /// </summary>
        protected override Result SetDefaultValues()
        {
            // The base defaults run first. The key added below, ServiceInspObservation, is the
            // same one STMHCreateServiceInspApplet uses for this type.
            Result result = base.SetDefaultValues();

            // Set default values
            CompList.Add("Welririx.AssetManagement.Storm.STMHServiceInspectionObservation", "ServiceInspObservation");

            return result;
        }
        #endregion // SetDefaultValues

        #endregion "Protected Methods"
	}
}
