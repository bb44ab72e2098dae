/*
 * Type detail page for storm backflow inspections. It names the create-detail applet and adds the
 * type detail collection to CompList under DetailLinks.
 */
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServiceTypeDetailPageApplet.
	/// </summary>
	public class STBFServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFCreateServiceTypeDetailApplet";
			}
		}
		
		protected override Result SetDefaultValues()
		{
			// Base defaults first; only their result is returned.
			Result result = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeDetailCollection", "DetailLinks" );

			return result;
		}
	}
}
