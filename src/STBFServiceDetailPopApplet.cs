/*
 * Popup for storm backflow inspection details. It gives the base AssetServiceDetailPopApplet the
 * inspection detail moniker and the monikers of the page-select and create-detail applets it
 * opens, and it adds the detail component to CompList.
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
	/// Summary description for STBFServiceDetailPopApplet.
	/// </summary>
	public class STBFServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionDetail";
			}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceDetailPageSelectApplet";
			}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFCreateServiceTypeDetailApplet";
			}
		}

		protected override Result SetDefaultValues()
		{
			// Base defaults first; the Add call leaves the returned result untouched.
			Result result = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionDetail", "ServiceInspDetail" );

			return result;
		}

	}
}
