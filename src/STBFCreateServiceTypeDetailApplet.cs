/*
 * Points the generic create-service-type-detail applet at storm backflow types. It overrides the
 * moniker for the inspection type detail and the moniker for the popup applet, and adds the
 * inspection detail component to CompList after the base defaults.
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
	/// Summary description for STBFCreateServiceTypeDetailApplet.
	/// </summary>
	public class STBFCreateServiceTypeDetailApplet :AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeDetail";
			}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceDetailPopApplet";
			}
		}

		protected override Result SetDefaultValues()
		{
			// The base result is returned unchanged; the Add call does not alter it.
			Result result = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionDetail", "ServiceInspDetail" );

			return result;
		}
	}
}
