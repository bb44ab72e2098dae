using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		/// <summary>
		/// Restricts the inspection indexes to storm valves.
		/// </summary>
		protected override int m_AssetType
		{
			get
			{
				return (int)Storm.AssetTypes.STORMVALVE;
			}
		}
		
		protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeIndex"; } }
		
		/// <summary>
		/// Adds the index collection holder after the base defaults are in place.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionTypeIndexCollection", "InspIndexes");
			
			return rslt;
		}
	}
}
