/*
 * Points the inherited observation creation applet at the Storm Miscellaneous components and
 * search applets. The overridden properties return full type names of Storm classes, and
 * SetDefaultValues adds the Storm observation component to CompList after the base defaults run.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSCreateServiceInspObsApplet Class
	///<summary>
	///	class STMSCreateServiceInspObsApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Storm.STMSServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Storm.STMSServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Storm.STMSCompTypeSearchApplet"; } }

		protected override string m_MON_SERVINSPTYPEOBS { get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObservation";}}
		protected override string m_MON_SERVINSPTYPESEV { get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSP				{get{return "Welririx.AssetManagement.Storm.STMSServiceInspection";}}
		protected override string m_MON_SAMPLEUNIT				{get{return "Welririx.AssetManagement.Storm.STMSInspectionSampleUnit";}}

		protected override Result SetDefaultValues()
		{
			 Result result = base.SetDefaultValues();
			 
			 // Spells out the same moniker that m_MON_SERVINSPOBS returns in the creation applet,
			 // under the same name ServiceInspObservation; keep both in step.
			 CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionObservation", "ServiceInspObservation");

			 return result;
		}
	}
	#endregion
}
