/*
 * Adapts the base inspection type detail applet to storm backflow by adding the inspection type
 * component to CompList under the name InspType after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Diagnostics;
using Welririx.UI.Validation;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServInspTypeDetailApplet.
	/// </summary>
	public class STBFServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionType", "InspType" );

			return result;
		}
	}
}
