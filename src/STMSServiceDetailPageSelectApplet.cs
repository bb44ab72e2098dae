/*
 * Tells the inherited detail page select applet to work on the Storm inspection detail component,
 * with the binding name equal to the class part of the moniker.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Persistence;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STMSServiceDetailPageSelectApplet.
	/// </summary>
	public class STMSServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Storm.STMSServiceInspectionDetail"; } }
		protected override string m_BIND { get { return "STMSServiceInspectionDetail"; } }
	}

}
