using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>An observation an inspection of the type can record; its code is unique within the type.</summary>
	public abstract class ServiceInspectionTypeObservation : InspectionSetupComponent
	{
		protected ServiceInspectionTypeObservation() { InspectionType = new InspectionTypeKey(); }

		[ComponentKey]
		public int ObservationKey { get; set; }
		public InspectionTypeKey InspectionType { get; set; }
		public string ObservationCode { get; set; }
		public string Description { get; set; }
		/// <summary>Code of the detail page (ServiceInspectionDetail) that goes with the observation.</summary>
		public string DetailPage { get; set; }

		protected override object[] UniqueFields
		{
			get { return new object[] { "InspectionType.InspectionType", InspectionType.InspectionType, "ObservationCode", ObservationCode }; }
		}
	}

	/// <summary>The observations of an inspection type (MasterComponent).</summary>
	public abstract class ServiceInspectionTypeObservationCollection<T> : BusinessCollection<T> where T : ServiceInspectionTypeObservation, new()
	{
		protected override string MasterColumn
		{
			get { return "InspectionType.InspectionType"; }
		}
	}
}
