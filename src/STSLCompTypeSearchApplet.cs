/*
 * Specializes the inherited component-type search applet for storm service lines using only string
 * overrides. It supplies the component moniker to search, its bind name, the monikers for link
 * components and inspection-type components, and a field path for component type codes. All search
 * behavior comes from the base class, which reads these properties.
 */
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Common.SessionData;
using Welririx.UI.Web.Applet;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Navigation;
using Welririx.Extensible.Organization;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLComponentType Applet
	/// 
	/// STSLComponentType Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>

	public class STSLCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		#region Member Variables

		#endregion
			
		#region Custom MONIKER

		protected override string m_MONIKER
		{
			get
			{
				return  "Welririx.AssetManagement.Storm.STSLComponentType";
	 		}
		}

		protected override string m_BIND 
		{
			get
			{
				return  "STSLComponentType";
	 		}
		}

		protected override string m_MON_ASSETLINK 
		{
			get
			{
				return  "Welririx.AssetManagement.Storm.STSLLinkComponent";
	 		}
		}

		protected override string m_MON_INSPTYPECOMP 
		{
			get
			{
				return  "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeComp";
	 		}
		}

		/// <summary>
		/// Unlike the other overrides, this is a dotted field path on the searched component rather
		/// than a full type name.
		/// </summary>
		protected override string m_COMPTYPE
		{
			get
			{
				return  "ComponentType.Code";
			}
		}
		#endregion

		#region Custom Constants

		#endregion
	}
}
