/*
 * Binds the inherited observation-position search applet to the storm
 * STSLInspectionObservationPosition component through its moniker and bind name. PerformSearch
 * adds no filters of its own and hands the search to the base class.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Common;
using Welririx.UI.Web.Common.SessionData;
using Welririx.UI.Web.Applet;

using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Extensible.Organization;
using Welririx.Navigation;

namespace Welririx.AssetManagement.Storm 
{
	/// <summary>
	/// STSLInspectionObservationPosition Applet
	/// 
	/// STSLInspectionObservationPosition Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>

	public class STSLInspObsPosSearchApplet : AssetInspObsPosSearchApplet
	{
		#region Member Variables

		#endregion
			
		#region Custom MONIKER

		protected override string m_MONIKER
		{
			get
			{
				return  "Welririx.AssetManagement.Storm.STSLInspectionObservationPosition";
	 		}
		}

		protected override string m_BIND 
		{
			get
			{
				return  "STSLInspectionObservationPosition";
	 		}
		}
		#endregion

		#region Custom Constants

		#endregion

		#region Business Logic

		/// <summary>
		/// Starting from Result.Success and adding the base result yields the base outcome, so this
		/// override behaves like the inherited search.
		/// </summary>
		public override Result PerformSearch()
		{
			Result myResult = Result.Success;

			myResult += base.PerformSearch();
			return myResult;
		}

		#endregion
	}
}
