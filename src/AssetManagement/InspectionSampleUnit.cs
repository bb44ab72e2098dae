using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A sample unit of an inspection: the part of the asset inspected, by number, with its size.</summary>
	public abstract class InspectionSampleUnit : BusinessComponent
	{
		[ComponentKey]
		public int SampleKey { get; set; }
		public int InspectionNumber { get; set; }
		public string UnitNumber { get; set; }
		public string Description { get; set; }
		public double? Length { get; set; }
		public double? Width { get; set; }
		/// <summary>Length times width.</summary>
		public double? Area { get; set; }
	}
}
