/*
 * Storm register inspection index info applet. It supplies the asset-type code and the index
 * moniker, and registers the index collection in CompList.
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
	public class STMRServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		/// <summary>
		/// Cast to int because the base property is typed int.
		/// </summary>
		protected override int		m_AssetType		{get {return (int)AssetType.StormMeterRegister;}}
		protected override string	m_MON_SERVINSPNDX	{ get { return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeIndex"; } }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The suffix gives
			// "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeIndexCollection",
			// registered as "InspIndexes".
			CompList.Add(m_MON_SERVINSPNDX + "Collection"		, "InspIndexes");
			
			return result;
		}
	}
}
