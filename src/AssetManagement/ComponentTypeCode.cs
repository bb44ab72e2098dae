namespace Welririx.AssetManagement
{
	/// <summary>Reference to a component type by its code (stored as ComponentType_Code).</summary>
	public class ComponentTypeCode
	{
		/// <summary>Code of the component type.</summary>
		public string Code { get; set; }
	}
}
