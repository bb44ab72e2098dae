namespace Welririx.AssetManagement
{
	/// <summary>Reference to an observation of an inspection type: the type and the observation code.</summary>
	public class ObservationDefinitionKey
	{
		public ObservationDefinitionKey() { InspectionType = new InspectionTypeKey(); }

		/// <summary>The inspection type the observation belongs to.</summary>
		public InspectionTypeKey InspectionType { get; set; }

		/// <summary>Code of the observation.</summary>
		public string ObservationCode { get; set; }
	}
}
