/*
 * Configures the type detail page for Storm: it names the create-detail applet and, after the base
 * defaults run, registers the Storm detail collection in CompList as DetailLinks.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceTypeDetailPageApplet Class
	public class STMSServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		#region Private/Protected data
		protected override string m_APP_CREATESERVDETAIL {get {return "Welririx.AssetManagement.Storm.STMSCreateServiceTypeDetailApplet";}}
		#endregion

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionTypeDetailCollection", "DetailLinks");
		
			return result;
		}
	}
	#endregion
}
