/*
 * Searches storm observation severities. They are always filtered by the parent's inspection type,
 * and by observation code when one is given. The moniker and bind name choose
 * STMRServiceInspectionTypeObSeverity.
 */
#region Using directives

using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Framework;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Designer;

#endregion

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Severity Search AppletWindow.
	/// </summary>
	public class STMRServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		//Properities for form urls.
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeObSeverity" ;
			}
		}
		protected override string m_BIND
		{
			get
			{
				return "STMRServiceInspectionTypeObSeverity" ;
			}
		}


		/// <summary>
		/// Overriden Function.
		/// </summary>
		/// <returns></returns>
		public override Result PerformSearch()
		{
			Result res = Result.Success;

			DBOperativeCollection ops = new DBOperativeCollection();
			// The filter reaches the inspection type through ObservationDefinitionKey, the
			// severity's link to its observation definition.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Storm","STMRServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",m_ParentKey));

			// A null, empty or blank code such as "  " adds no code filter, so every severity for
			// the inspection type is returned.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				ops.Add(new IDOperativeByCommonID("AssetManagement.Storm","STMRServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",m_ObsCode));
			}

			res +=  PerformSearchAddingWhereOps(ops);
			return res;
		}


	}
}
