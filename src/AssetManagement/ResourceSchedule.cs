using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A resource scheduled for an activity such as a service inspection (ActivityType: the inspection's class, ActivityKey:
	/// its number): an employee (EMP), the asset (ASSET), personal equipment (PEQ), equipment (EQ), a vehicle (VEH)
	/// or fleet equipment (FEQ), from and to a date.
	/// </summary>
	public class ResourceSchedule : BusinessComponent
	{
		[ComponentKey]
		public int ScheduleKey { get; set; }
		public string ActivityType { get; set; }
		public int ActivityKey { get; set; }
		public string ResourceKind { get; set; }
		public string ResourceID { get; set; }
		public string Description { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
	}

	/// <summary>The resources scheduled for the activity ActivityType number MasterComponent, by kind.</summary>
	public class ResourceScheduleCollection : BusinessCollection<ResourceSchedule>
	{
		public string ActivityType { get; set; }

		protected override string MasterColumn
		{
			get { return "ActivityKey"; }
		}

		public override Result Load()
		{
			Result r = base.Load();
			for (int i = Count - 1; i >= 0; i--)
			{
				if (((ResourceSchedule)List[i]).ActivityType != ActivityType) List.RemoveAt(i);
			}
			return r;
		}

		public IList Employees { get { return OfKind("EMP"); } }
		public IList Assets { get { return OfKind("ASSET"); } }
		public IList PersonalEquipment { get { return OfKind("PEQ"); } }
		public IList Equipment { get { return OfKind("EQ"); } }
		public IList Vehicles { get { return OfKind("VEH"); } }
		public IList FleetEquipment { get { return OfKind("FEQ"); } }

		private IList OfKind(string p_Kind)
		{
			var l_Rows = new ArrayList();
			foreach (ResourceSchedule l_Row in List) if (l_Row.ResourceKind == p_Kind) l_Rows.Add(l_Row);
			return l_Rows;
		}
	}
}
