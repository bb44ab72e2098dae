/*
 * Storm register observation-severity info applet. It supplies the severity moniker and registers
 * its collection.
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
	public class STMRServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string	m_MON_SERVINSPTYPEOBSEV 	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObSeverity"; } }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The suffix gives "...STMRServiceInspectionTypeObSeverityCollection", registered
			// under "ObsSeverity".
			CompList.Add(m_MON_SERVINSPTYPEOBSEV + "Collection", "ObsSeverity");
			
			return result;
		}
	}
}
