using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A component type of an asset type, keyed by its code.</summary>
	public abstract class ComponentType : BusinessComponent
	{
		[ComponentKey]
		public string Code { get; set; }
		public string Description { get; set; }
	}
}
