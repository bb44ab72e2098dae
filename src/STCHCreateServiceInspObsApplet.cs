using Welririx.Core;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Create Service Inspection Observation applet for Storm
	/// </summary>
	public class STCHCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region private read-only sting

		/// <summary>
		/// Derived from SYS Applet SWLAPP_SAFETYINSTRUCTION_SEV_SEARCH for STCH
		/// </summary>
		protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Storm.STCHServiceObsSeveritySearchApplet"; } }

		/// <summary>
		/// Derived from SYS Applet SWLAPP_SAFETYINSTRUCTION_OBS_SEARCH for STCH
		/// </summary>
		protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Storm.STCHServiceObsSearchApplet"; } }

		/// <summary>
		/// Derived from SYS Applet SWLAPP_COMPONENT_TYPE_LOOK for STCH
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Storm.STCHCompTypeSearchApplet"; } }

		/// <summary>
		/// Derived from SYS Monitor SMON_SAFETYINSTOBS for STCH
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObservation"; } }

		/// <summary>
		/// Derived from SYS Monitor SMON_SAFETYINSTSEV for STCH
		/// </summary>
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Storm.STCHServiceInspectionTypeObSeverity"; } }

		/// <summary>
		/// Derived from SYS Monitor SMON_SAFETYINSTRUCTION for STCH
		/// </summary>
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Storm.STCHServiceInspection"; } }

		/// <summary>
		/// Derived from SYS Monitor SMON_SAMPLEUNIT for STCH
		/// </summary>
		protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Storm.STCHInspectionSampleUnit"; } }
		#endregion

		/// <summary>
		/// Initializes the component and dependency lists.
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues() 
		{
			// The base defaults run first, then the storm channel observation object is added
			// under the alias the shared observation code expects.
			Result result = base.SetDefaultValues();
			//set monitors
			CompList.Add("Welririx.AssetManagement.Storm.STCHServiceInspectionObservation", "ServiceInspObservation");
			return result;
		}
	}
}
