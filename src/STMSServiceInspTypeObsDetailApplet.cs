/*
 * Registers the Storm inspection type observation as InspTypeObs in CompList after the base
 * defaults of the observation detail applet run; no other member is overridden.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceInspTypeObsDetailApplet Class
	public class STMSServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		#region Private/Protected info
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionTypeObservation", "InspTypeObs");

			return result;
		}
		#endregion
	}
	#endregion
}
