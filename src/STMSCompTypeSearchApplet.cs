/*
 * Supplies the Storm Miscellaneous values for the inherited component type search: the moniker of
 * the component type to search, its binding name, the monikers for the asset link and inspection
 * type component, and the field path used to match the component type code.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSCompTypeSearchApplet Class
	///<summary>
	///	class STMSCompTypeSearchApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STMSComponentType"; } }
		protected override string m_BIND { get { return "STMSComponentType"; } }
		protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Storm.STMSLinkComponent"; } }
		protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeComp"; } }
		protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
	}
	#endregion
}
