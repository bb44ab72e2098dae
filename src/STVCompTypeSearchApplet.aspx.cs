/*
 * Specialises the inherited component-type search applet for storm valves by overriding only the
 * string settings it reads: the moniker and bind name of the type searched, the link and
 * inspection-type-component monikers, and the code field.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STVCompTypeSearchApplet.
	/// </summary>
	public class STVCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER				{ get { return "Welririx.AssetManagement.Storm.STVComponentType"; } }
		
		protected override string m_BIND                { get { return "STVComponentType"; } }
		
		protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Storm.STVLinkComponent"; } }
				
		protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Storm.STVServiceInspectionTypeComp"; } }
		
		/// <summary>
		/// Unlike the other settings, this is a dotted field path and not a moniker.
		/// </summary>
		protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
		
	}
}
