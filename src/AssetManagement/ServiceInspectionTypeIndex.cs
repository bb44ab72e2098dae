using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>An index measured by the inspections of a type; its code is unique within the type.</summary>
	public abstract class ServiceInspectionTypeIndex : InspectionSetupComponent
	{
		protected ServiceInspectionTypeIndex() { InspectionType = new InspectionTypeKey(); }

		[ComponentKey]
		public int IndexKey { get; set; }
		public InspectionTypeKey InspectionType { get; set; }
		/// <summary>Asset type code the index belongs to (that of its inspection type applet).</summary>
		public int AssetType { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }

		protected override object[] UniqueFields
		{
			get { return new object[] { "InspectionType.InspectionType", InspectionType.InspectionType, "Code", Code }; }
		}
	}

	/// <summary>The indexes of an inspection type (MasterComponent), limited to AssetType when it is set.</summary>
	public abstract class ServiceInspectionTypeIndexCollection<T> : BusinessCollection<T> where T : ServiceInspectionTypeIndex, new()
	{
		public int AssetType { get; set; }

		protected override string MasterColumn
		{
			get { return "InspectionType.InspectionType"; }
		}

		public override Result Load()
		{
			Result r = base.Load();
			for (int i = Count - 1; i >= 0 && AssetType != 0; i--)
			{
				if (((T)List[i]).AssetType != AssetType) List.RemoveAt(i);
			}
			return r;
		}
	}
}
