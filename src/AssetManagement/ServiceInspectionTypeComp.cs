using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A component type the inspections of a type cover; a component type is linked to a type once.</summary>
	public abstract class ServiceInspectionTypeComp : InspectionSetupComponent
	{
		protected ServiceInspectionTypeComp()
		{
			InspectionType = new InspectionTypeKey();
			ComponentType = new ComponentTypeCode();
		}

		[ComponentKey]
		public int CompKey { get; set; }
		public InspectionTypeKey InspectionType { get; set; }
		public ComponentTypeCode ComponentType { get; set; }

		protected override object[] UniqueFields
		{
			get { return new object[] { "InspectionType.InspectionType", InspectionType.InspectionType, "ComponentType.Code", ComponentType.Code }; }
		}
	}
}
