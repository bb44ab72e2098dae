/*
 * Storm-valve observation info applet: it gives the type-observation moniker and the popup applet
 * to open, and after the base defaults it registers a collection holder and a single observation
 * holder.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeObservation"; } }
		
		protected override string m_APP_SERVDETAILPOP {	get { return "Welririx.AssetManagement.Storm.STVServiceObsDetailPopApplet"; } }	
		
		
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();

			// Add any additional component holders to allow main applet to set properties of
			// when save is called
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			// Holder names come from the inherited m_CL_ fields rather than literals, so this
			// registration and the base class share one spelling.
			CompList.Add("Welririx.AssetManagement.Storm.STVServiceInspectionTypeObservation", m_CL_OBSERVATION);
			
			return rslt;
		}
	}
}
