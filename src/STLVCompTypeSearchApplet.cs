/*
 * Adapts the generic component-type search applet to levee inspections by supplying the
 * component-type moniker, its binding name, the link-component and inspection-type-component
 * monikers, and the field path holding the component type code.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Storm
{
	public class STLVCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER
		{
			get{ return "Welririx.AssetManagement.Storm.STLVComponentType";}
		}
		protected override string m_BIND
		{
			get{ return "STLVComponentType";}
		}
		protected override string m_MON_ASSETLINK
		{
			get{ return "Welririx.AssetManagement.Storm.STLVLinkComponent";}
		}
		protected override string m_MON_INSPTYPECOMP
		{
			get{ return "Welririx.AssetManagement.Storm.STLVServiceInspectionTypeComp";}
		}
		protected override string m_COMPTYPE
		{
			// Dotted path into the component type; the verbatim prefix has no effect here.
			get{ return @"ComponentType.Code";}
		}		
	}
}
