using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A detail page linked to an inspection type; a page is linked to a type once.</summary>
	public abstract class ServiceInspectionTypeDetail : InspectionSetupComponent
	{
		protected ServiceInspectionTypeDetail() { InspectionType = new InspectionTypeKey(); }

		[ComponentKey]
		public int DetailKey { get; set; }
		public InspectionTypeKey InspectionType { get; set; }
		/// <summary>Code of the detail page (ServiceInspectionDetail).</summary>
		public string DetailCode { get; set; }

		protected override object[] UniqueFields
		{
			get { return new object[] { "InspectionType.InspectionType", InspectionType.InspectionType, "DetailCode", DetailCode }; }
		}
	}

	/// <summary>The detail pages of an inspection type (MasterComponent).</summary>
	public abstract class ServiceInspectionTypeDetailCollection<T> : BusinessCollection<T> where T : ServiceInspectionTypeDetail, new()
	{
		protected override string MasterColumn
		{
			get { return "InspectionType.InspectionType"; }
		}
	}
}
