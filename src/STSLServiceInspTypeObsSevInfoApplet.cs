/*
 * Gives the inherited severity-info applet the storm type-observation severity moniker. In
 * SetDefaultValues it registers the collection form of that type under ObsSeverity after the base
 * defaults are set.
 */
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm 
{

	/// <summary>
	/// STSLServiceInspectionTypeObSeverity Applet
	/// 
	/// STSLServiceInspectionTypeObSeverity Applet
	/// 
	/// Custom Asset:  Storm Service Line
	/// </summary>

	public class STSLServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		#region Member Variables

		#endregion

		#region Custom MONIKER

		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get
			{
				return  "Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObSeverity";
			}
		}

		#endregion

		#region Business Logic
		/// <summary>
		/// The collection type, not the single severity, is registered under the key. The base
		/// result is returned as is.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result myResult = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Storm.STSLServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return myResult;
		}

		#endregion
	}
}
