/*
 * Binds the inherited detail page-select applet to the storm STSLServiceInspectionDetail component
 * by supplying its full moniker and bind name. All other behavior is inherited.
 */
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLServiceInspectionDetail Applet
	/// 
	/// STSLServiceInspectionDetail Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>
	public class STSLServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{

		#region Custom MONIKER
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Storm.STSLServiceInspectionDetail"; }
		}

		protected override string m_BIND
		{
			get { return "STSLServiceInspectionDetail"; }
		}

		#endregion
	}
}
