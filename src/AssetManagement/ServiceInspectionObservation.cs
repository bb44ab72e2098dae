using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// An observation recorded by an inspection: the observation code of its type, the severity, the component
	/// type and position it was seen at, and the sample unit.
	/// </summary>
	public abstract class ServiceInspectionObservation : BusinessComponent
	{
		[ComponentKey]
		public int ObservationKey { get; set; }
		public int InspectionNumber { get; set; }
		public string ObservationCode { get; set; }
		/// <summary>Code of the severity of the observation.</summary>
		public string Severity { get; set; }
		/// <summary>Code of the component type.</summary>
		public string ComponentType { get; set; }
		/// <summary>Code of the position (manhole, main and service line).</summary>
		public string Position { get; set; }
		/// <summary>Number of the sample unit.</summary>
		public string SampleUnit { get; set; }
		public string Comment { get; set; }
	}

	/// <summary>The observations of an inspection (MasterComponent).</summary>
	public abstract class ServiceInspectionObservationCollection<T> : BusinessCollection<T> where T : ServiceInspectionObservation, new()
	{
		protected override string MasterColumn
		{
			get { return "InspectionNumber"; }
		}
	}
}
