/*
 * Adapts the inspection lookup applet to Storm Miscellaneous: it names the lookup control page and
 * the asset type, and deletes an inspection by loading it by key first and deleting it only when
 * found.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSLookupServiceInspApplet Class
	///<summary>
	///	class STMSLookupServiceInspApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSLookupServiceInspApplet : LookupServiceInspApplet
	{
		protected override string PageUrl { get { return PagePath + "/StormMiscellaneous/STMSLookupServiceInsp.ascx"; } }

		protected override int m_AssetType { get { return (int)AssetType.StormMiscellaneous; } }

		protected override Result DeleteInspection(int InspKey)
		{
			 Result result = Result.Success;
			 ISTMSServiceInspection serviceInsp = (ISTMSServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STMSServiceInspection", CurrentUser);
			serviceInsp.InspectionNumber = InspKey;
			result = serviceInsp.LoadByKey();
			// Deletes only when the load succeeded and found a row; for a key with no inspection,
			// say 42, the load Result is returned as is and nothing is deleted.
			if (result.IsSuccess && !result.IsNoDataFound) 
			{
				result = serviceInsp.Delete();
			}
			 
			 return result;
		}
	}
	#endregion
}
