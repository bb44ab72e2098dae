using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A severity of an observation of an inspection type; its code is unique within the observation.</summary>
	public abstract class ServiceInspectionTypeObSeverity : InspectionSetupComponent
	{
		protected ServiceInspectionTypeObSeverity() { ObservationDefinitionKey = new ObservationDefinitionKey(); }

		[ComponentKey]
		public int SeverityKey { get; set; }
		/// <summary>The observation: its inspection type and code.</summary>
		public ObservationDefinitionKey ObservationDefinitionKey { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }

		protected override object[] UniqueFields
		{
			get
			{
				return new object[] { "ObservationDefinitionKey.InspectionType.InspectionType", ObservationDefinitionKey.InspectionType.InspectionType,
					"ObservationDefinitionKey.ObservationCode", ObservationDefinitionKey.ObservationCode, "Code", Code };
			}
		}
	}

	/// <summary>The severities of one observation: MasterComponent is the inspection type, ObservationCode the observation.</summary>
	public abstract class ServiceInspectionTypeObSeverityCollection<T> : BusinessCollection<T> where T : ServiceInspectionTypeObSeverity, new()
	{
		public string ObservationCode { get; set; }

		protected override string MasterColumn
		{
			get { return "ObservationDefinitionKey.InspectionType.InspectionType"; }
		}

		public override Result Load()
		{
			Result r = base.Load();
			for (int i = Count - 1; i >= 0; i--)
			{
				if (((T)List[i]).ObservationDefinitionKey.ObservationCode != ObservationCode) List.RemoveAt(i);
			}
			return r;
		}
	}
}
