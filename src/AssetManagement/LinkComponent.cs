using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A component type linked to an asset.</summary>
	public abstract class LinkComponent : BusinessComponent
	{
		protected LinkComponent() { ComponentType = new ComponentTypeCode(); }

		[ComponentKey]
		public int LinkKey { get; set; }
		/// <summary>Key of the asset.</summary>
		public int AssetKey { get; set; }
		public ComponentTypeCode ComponentType { get; set; }
	}
}
