/*
 * Severity info for storm backflow observations. It supplies the severity moniker and adds the
 * severity collection to CompList under ObsSeverity.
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
	/// Summary description for STBFServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class STBFServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObSeverity";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Added after the base defaults; the base result is returned.
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeObSeverityCollection", "ObsSeverity" );

			return result;
		}

	}
}
