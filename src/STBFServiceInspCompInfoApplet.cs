/*
 * Component info for storm backflow inspection types. It supplies the inspection type moniker and
 * adds that type to CompList under InspType.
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
	/// Summary description for STBFServiceInspCompInfoApplet.
	/// </summary>
	public class STBFServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		protected override string m_MON_SERVTYPES
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionType";
			}
		} 

		protected override Result SetDefaultValues()
		{
			// The base result is returned whatever the Add call does.
			Result result = base.SetDefaultValues();
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionType", "InspType" );  

			return result;
		}

	}
}
