/*
 * Storm backflow version of the service inspection lookup. It gives the base
 * LookupServiceInspApplet the .ascx view path and the asset type, and supplies the step that
 * deletes one inspection.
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

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFLookupServiceInspApplet.
	/// </summary>
	public class STBFLookupServiceInspApplet : LookupServiceInspApplet
	{
		protected override string PageUrl
		{
			get		{ return PagePath + "/StormBackflow/STBFLookupServiceInsp.ascx";	}
		}

		protected override int m_AssetType
		{
			get { return   (int)AssetType.StormBackflowPreventer; }
		}

		/// <summary>
		/// Loads the inspection by its number and deletes it only if the load succeeded and found a
		/// row. If key 42 has no row, the load result carrying its no-data flag is returned and
		/// Delete is never called. A failed load is also returned as is.
		/// </summary>
		protected override Result DeleteInspection( int InspKey )
		{
			Result result = Result.Success;
			ISTBFServiceInspection inspection = 
				(ISTBFServiceInspection) this.NewComponent("Welririx.AssetManagement.Storm.STBFServiceInspection", this.CurrentUser);
 
			inspection.InspectionNumber = InspKey;
			result = inspection.LoadByKey();
			
			if( result.IsSuccess && !result.IsNoDataFound )
			{
				result = inspection.Delete();
			}
			return result;
		}
 	}
}
