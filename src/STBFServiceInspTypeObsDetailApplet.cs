/*
 * Observation detail for storm backflow inspection types. It only adds the type observation
 * component to CompList, under InspTypeObs, after the base defaults.
 */
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServiceInspTypeObsDetailApplet.
	/// </summary>
	public class STBFServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObservation", "InspTypeObs" );
			
			return result;
		}
	}
}
