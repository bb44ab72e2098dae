/*
 * Storm-valve lookup applet: it points at the STVLookupServiceInsp control, fixes the asset type
 * and deletes an inspection by its key.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Storm 
{
	public class STVLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
	{
		protected override string PageUrl			{ get { return PagePath+"/StormValve/STVLookupServiceInsp.ascx"; } }

		protected override int m_AssetType
		{
			get
			{
				return (int)Storm.AssetTypes.STORMVALVE;
			}
		}

		protected override Result DeleteInspection(int InspKey)
		{
			Result rslt = Result.Success;
			
			ISTVServiceInspection inspection = (ISTVServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STVServiceInspection", CurrentUser);

			// The key must be set on InspectionNumber before LoadByKey is called.
			inspection.InspectionNumber = InspKey;

			rslt = inspection.LoadByKey();

			// Delete runs only when the load succeeded and found data; otherwise the load result
			// is returned and nothing is deleted.
			if( rslt.IsSuccess && !rslt.IsNoDataFound)
			{
				rslt = inspection.Delete();
			}

			return rslt;
		}
	}
}
