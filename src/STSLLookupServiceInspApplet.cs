/*
 * Adapts the inherited inspection lookup applet for storm service lines. It names the lookup
 * control to load, reports the storm service line asset type and deletes an inspection by its
 * number.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.UI.Web.Common.SessionData;
using Welririx.Navigation;
using Welririx.Extensible.Organization;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// LookupServiceInspApplet class for Storm Service Line Assets
	/// 
	/// LookupServiceInspApplet Applet for Storm Service Line Asset
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>
	public class STSLLookupServiceInspApplet : LookupServiceInspApplet
	{
		#region Custom MONIKER
		protected override string PageUrl
		{
			get
			{
				return this.PagePath + "/StormServiceLine/STSLLookupServiceInsp.ascx";
			}
		}

		protected override int m_AssetType
		{
			get
			{
				return (int)AssetType.StormServiceLine;
			}
		}
		#endregion

		#region Business Logic
		/// <summary>
		/// Builds an empty storm inspection, sets its InspectionNumber to InspKey and loads it.
		/// Delete runs only when the load succeeded and found data; an unknown key returns the load
		/// result without deleting anything. Otherwise the Delete result is returned.
		/// </summary>
		protected override Result DeleteInspection(int InspKey)
		{
			Result myResult = Result.Success;
			ISTSLServiceInspection tempInspection = (ISTSLServiceInspection)NewComponent("Welririx.AssetManagement.Storm.STSLServiceInspection", this.CurrentUser);
			((ISTSLServiceInspectionBase)tempInspection).InspectionNumber = InspKey;
			
			myResult = ((IComponent)tempInspection).LoadByKey();

			if(myResult.IsSuccess && !myResult.IsNoDataFound)
			{
				myResult = ((IComponent)tempInspection).Delete();
			}
			
			return myResult;
		}
		#endregion
	}
}
