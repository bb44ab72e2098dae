/*
 * Inspection type info for storm backflow preventers. It supplies a parent access-group key and
 * path, along with the inspection type moniker, to AssetServiceInspTypeInfoApplet, and adds both
 * the single type and the type collection to CompList.
 */
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Security;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServiceInspTypeInfoApplet.
	/// </summary>
	public class STBFServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		protected override int m_InspTypeParentAccessGroupKey
		{
			// A fixed key, paired with the access-group path in the next property; the two are
			// overridden together.
			get		{ return 3933; }
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get		{ return "Asset Management/Storm/Backflow Preventer/Inspections/"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionType";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The single type and the collection go in under the separate names InspType and
			// InspTypes.
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionType", "InspType" );
			CompList.Add( "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeCollection", "InspTypes" );
			return result;
		}

	}
}
