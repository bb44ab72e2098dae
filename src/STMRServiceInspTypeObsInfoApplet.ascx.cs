/*
 * Storm register observation info applet. It supplies the observation moniker and detail-popup
 * applet name. It then registers the observation collection and the single observation under key
 * constants from the base class.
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
	public class STMRServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		protected override string	m_MON_SERVINSPTYPEOBS	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObservation"; } }
		protected override string	m_APP_SERVDETAILPOP		{ get { return "Welririx.AssetManagement.Storm.STMRServiceObsDetailPopApplet";		 } }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The "Collection" suffix gives "...STMRServiceInspectionTypeObservationCollection";
			// the key constant comes from the base class.
			CompList.Add(m_MON_SERVINSPTYPEOBS + "Collection"	, m_CL_SERVINSPTYPEOBS);
			// The single observation uses the same moniker with a different base-class key.
			CompList.Add(m_MON_SERVINSPTYPEOBS				, m_CL_OBSERVATION);
			
			return result;
		}
	}
}
