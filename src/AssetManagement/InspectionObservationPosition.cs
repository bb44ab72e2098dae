using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A position in the asset where an observation can be made, keyed by its code.</summary>
	public abstract class InspectionObservationPosition : BusinessComponent
	{
		[ComponentKey]
		public string Code { get; set; }
		public string Description { get; set; }
	}
}
