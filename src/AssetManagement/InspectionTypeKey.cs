namespace Welririx.AssetManagement
{
	/// <summary>Reference to an inspection type by its key (stored as InspectionType_InspectionType).</summary>
	public class InspectionTypeKey
	{
		/// <summary>Key of the inspection type.</summary>
		public int InspectionType { get; set; }
	}
}
