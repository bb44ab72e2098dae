/*
 * Detail page selection for storm backflow inspections. It gives the base applet the inspection
 * detail moniker and a bind name.
 */
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.API;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.Database;
using Welririx.UI.Validation;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFServiceDetailPageSelectApplet.
	/// </summary>
	public class STBFServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFServiceInspectionDetail";
			}
		}

		protected override string m_BIND
		{
			get
			{
				// The bind name is the last segment of the moniker, as in the other storm backflow
				// search applets.
				return "STBFServiceInspectionDetail";
			}
		}
	}
}
