using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Inspection type of an asset type (one class and table per inspection prefix): code, description,
	/// dates and the access group it is placed in. Its code is unique within the asset type.
	/// </summary>
	public abstract class ServiceInspectionType : InspectionSetupComponent
	{
		/// <summary>Key of the inspection type (numbered on Add).</summary>
		[ComponentKey]
		public int InspectionType { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		/// <summary>Asset type code the inspection type belongs to.</summary>
		public int AssetType { get; set; }
		/// <summary>Access group of the type: the type info applet's path followed by the code.</summary>
		public string AccessGroup { get; set; }
		public DateTime? EffectiveDate { get; set; }
		public DateTime? ExpireDate { get; set; }
		/// <summary>Instructions for the inspectors, shown by the instruction (info button) applet.</summary>
		public string Instructions { get; set; }

		protected override object[] UniqueFields
		{
			get { return new object[] { "AssetType", AssetType, "Code", Code }; }
		}
	}

	/// <summary>The inspection types of one asset type (MasterComponent is the asset type code).</summary>
	public abstract class ServiceInspectionTypeCollection<T> : BusinessCollection<T> where T : ServiceInspectionType, new()
	{
		protected override string MasterColumn
		{
			get { return "AssetType"; }
		}
	}
}
