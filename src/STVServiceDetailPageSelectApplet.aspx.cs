/*
 * Configures the inherited detail page-select applet to search storm-valve inspection details,
 * giving their moniker and a bind name that matches the type name.
 */
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Storm 
{
	public class STVServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER				{ get { return "Welririx.AssetManagement.Storm.STVServiceInspectionDetail"; } }
		protected override string m_BIND					{ get { return "STVServiceInspectionDetail"; } }
		
	}
}
