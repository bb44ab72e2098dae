/*
 * Registers the Storm inspection type as InspType in CompList after the inherited defaults of the
 * type detail applet run; nothing else is overridden.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServInspTypeDetailApplet Class
	public class STMSServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionType", "InspType");

			return result;
		}
	}
	#endregion
}
