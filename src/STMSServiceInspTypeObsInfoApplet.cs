/*
 * Configures the observation info applet for Storm with the observation moniker and the
 * observation detail popup applet, then registers the Storm observation collection and single
 * observation in CompList.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceInspTypeObsInfoApplet Class
	public class STMSServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		#region Private/Protected data
		protected override string m_MON_SERVINSPTYPEOBS	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObservation";}}
		
		#endregion
		
		protected override string m_APP_SERVDETAILPOP	{get{return "Welririx.AssetManagement.Storm.STMSServiceObsDetailPopApplet";}}
		
		#region STMSServiceInspTypeObsInfoApplet SetDefaultValues
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The names come from the base class constants m_CL_SERVINSPTYPEOBS and
			// m_CL_OBSERVATION rather than literals, unlike most sibling applets, so they change
			// only where those constants are defined.
			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObservationCollection",	m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObservation",	m_CL_OBSERVATION);

			return result;
		}
		#endregion
	}
	#endregion
}
