using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A detail page that inspection types and observations can use, keyed by its code.</summary>
	public abstract class ServiceInspectionDetail : BusinessComponent
	{
		[ComponentKey]
		public string Code { get; set; }
		public string Description { get; set; }
	}
}
