/*
 * Gives the severity info applet the Storm severity moniker and, after the base defaults run, adds
 * the Storm severity collection to CompList as ObsSeverity.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceInspTypeObsSevInfoApplet Class
	public class STMSServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		#region Private/Protected data
		protected override string m_MON_SERVINSPTYPEOBSEV	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObSeverity";}}
		#endregion

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObSeverityCollection", "ObsSeverity");

			return result;
		}

	}
	#endregion
}
