/*
 * Storm register inspection-type info applet. It supplies the parent access-group key, the
 * access-group path and the inspection-type moniker. It then registers both the single type and
 * its collection in CompList.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	public class STMRServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
        protected override int    m_InspTypeParentAccessGroupKey { get { return 3964; } }  // 'Meter Register Inspections' AccessGroup key
        /// <summary>
        /// The path ends in "/", so anything the base class appends follows it directly.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Storm/Meter Register/Inspections/"; } }        
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionType"; } }


		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The single type goes under "InspType" and the collection, with the "Collection"
			// suffix, under "InspTypes".
			CompList.Add(m_MON_SERVINSPTYPE						, "InspType");
			CompList.Add(m_MON_SERVINSPTYPE + "Collection"		, "InspTypes");
			
			return result;
		}
	}
}
