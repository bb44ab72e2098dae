/*
 * Points the inspection index info applet at the Storm index component and asset type, then adds
 * the Storm index collection to CompList as InspIndexes once the base defaults are set.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	#region STMSServiceInspIndexInfoApplet Class
	///<summary>
	///	class STMSServiceInspIndexInfoApplet
	///	<para>
	///		Defines business behavior.
	///	</para>
	///</summary>
	public class STMSServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		/// <summary>
		/// Cast to int to fit the base property; it matches the value used by the inspection type
		/// and lookup applets.
		/// </summary>
		protected override int m_AssetType { get { return (int)AssetType.StormMiscellaneous; } }
		protected override string m_MON_SERVINSPNDX	{get{return "Welririx.AssetManagement.Storm.STMSServiceInspectionTypeIndex";}}
		
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Storm.STMSServiceInspectionTypeIndexCollection", "InspIndexes");
			
			return result;
		}
	}
	#endregion
}
