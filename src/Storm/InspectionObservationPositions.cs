namespace Welririx.AssetManagement.Storm
{
	/// <summary>Observation positions of the manhole, main and service line inspections, one table per prefix.</summary>
	public class STMHInspectionObservationPosition : InspectionObservationPosition { }
	public class STMNInspectionObservationPosition : InspectionObservationPosition { }
	public class STSLInspectionObservationPosition : InspectionObservationPosition { }
}
