/*
 * Specializes the generic asset service inspection observation applet for the STBF types in the
 * Storm namespace. Each overridden property returns a full type name for one role the base applet
 * uses: severity, observation and component-type searches, and the inspection, observation type,
 * severity and sample unit components. The default-value step then adds one STBF observation
 * component to the list built by the base class.
 */
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Foundation;

namespace Welririx.AssetManagement.Storm
{
	public class STBFCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
		/// <summary>
		/// Each override returns a fixed, fully qualified type name in place of the base class
		/// value. A typo in one of them only surfaces when the base class uses that role.
		/// </summary>
		protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Storm.STBFServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Storm.STBFServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Storm.STBFCompTypeSearchApplet"; } }
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STBFServiceInspection"; } }
		protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Storm.STBFInspectionSampleUnit"; } }

		#region Rules
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// Added after the base defaults under the key "ServiceInspObservation". It is added
			// even when the base result is not a success, because the result is not checked first.
			this.CompList.Add("Welririx.AssetManagement.Storm.STBFServiceInspectionObservation", "ServiceInspObservation");
			return result;
		}
		#endregion
	}
}
