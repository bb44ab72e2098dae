using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A resource used by an activity such as a service inspection (ActivityType: the inspection's class, ActivityKey:
	/// its number): what kind, which one, how much and when.
	/// </summary>
	public class ResourceUsage : BusinessComponent
	{
		[ComponentKey]
		public int UsageKey { get; set; }
		public string ActivityType { get; set; }
		public int ActivityKey { get; set; }
		public string ResourceKind { get; set; }
		public string ResourceID { get; set; }
		public string Description { get; set; }
		public double? Quantity { get; set; }
		public DateTime? UsageDate { get; set; }
	}

	/// <summary>The resources used by the activity ActivityType number MasterComponent.</summary>
	public class ResourceUsageCollection : BusinessCollection<ResourceUsage>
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
				if (((ResourceUsage)List[i]).ActivityType != ActivityType) List.RemoveAt(i);
			}
			return r;
		}
	}
}
