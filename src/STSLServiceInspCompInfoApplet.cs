/*
 * Gives the inherited component-info applet the storm inspection type moniker. In SetDefaultValues
 * it registers that same type in CompList under InspType after the base defaults, returning the
 * base result unchanged.
 */
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLServiceInspectionComp Applet
	/// 
	/// STSLServiceInspectionComp Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>
	public class STSLServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region Member Variables

		#endregion

		#region Custom MONIKER

		protected override string m_MON_SERVTYPES
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STSLServiceInspectionType";
			}
		}

		#endregion

		#region Business Logic

		protected override Result SetDefaultValues()
		{
			Result myResult = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionType", "InspType");
			return myResult;
		}

		#endregion
	}
}
