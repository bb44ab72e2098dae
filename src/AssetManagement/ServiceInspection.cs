using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A service inspection of an asset (one class and table per inspection prefix): its type, the asset,
	/// the schedule and crew, the size measured, the usage reading and the comments.
	/// </summary>
	public abstract class ServiceInspection : BusinessComponent
	{
		protected ServiceInspection() { InspectionType = new InspectionTypeKey(); }

		/// <summary>Number (key) of the inspection, numbered on Add.</summary>
		[ComponentKey]
		public int InspectionNumber { get; set; }
		public InspectionTypeKey InspectionType { get; set; }
		/// <summary>Code of the inspection type, as shown and searched.</summary>
		public string InspectionTypeCode { get; set; }
		/// <summary>Asset type code (that of the inspection type).</summary>
		public int AssetType { get; set; }
		public int AssetKey { get; set; }
		/// <summary>Unit ID of the asset.</summary>
		public string AssetID { get; set; }
		public DateTime? ScheduledDate { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? CompletedDate { get; set; }
		public DateTime? ExpireDate { get; set; }
		public string Crew { get; set; }
		public string CrewLeader { get; set; }
		public string CompletedBy { get; set; }
		public double? AssetLength { get; set; }
		public string LengthUOM { get; set; }
		public double? AssetWidth { get; set; }
		public string WidthUOM { get; set; }
		/// <summary>Key of the maintenance plan the inspection belongs to.</summary>
		public int? PlanKey { get; set; }
		/// <summary>Number of the service request that asked for the inspection.</summary>
		public string ServiceRequest { get; set; }
		/// <summary>Meter reading at the inspection (meter, register, component, pump and valve).</summary>
		public double? UsageReading { get; set; }
		public string Comments { get; set; }
	}

	/// <summary>A service inspection whose observations, index histories and sample units are of the given classes.</summary>
	public abstract class ServiceInspection<TObservation, TIndexHistory, TSampleUnit> : ServiceInspection
		where TObservation : ServiceInspectionObservation, new()
		where TIndexHistory : IndexHistory, new()
		where TSampleUnit : InspectionSampleUnit, new()
	{
		/// <summary>Deletes the inspection with its observations, index histories and sample units.</summary>
		public override Result Delete()
		{
			Result r = Result.Success;
			foreach (TObservation l_Obs in LoadAll<TObservation>("InspectionNumber", InspectionNumber)) r += l_Obs.Delete();
			foreach (TIndexHistory l_History in LoadAll<TIndexHistory>("InspectionNumber", InspectionNumber)) r += l_History.Delete();
			foreach (TSampleUnit l_Unit in LoadAll<TSampleUnit>("InspectionNumber", InspectionNumber)) r += l_Unit.Delete();
			if (r.IsSuccess) r += base.Delete();
			return r;
		}
	}
}
