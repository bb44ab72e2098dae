using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Link component of a storm lift station (a component type linked to the station).</summary>
	public interface ISTLSLinkComponent : IComponent
	{
		/// <summary>The lift station asset the link belongs to.</summary>
		IAsset Asset { get; set; }

		/// <summary>Linked component type.</summary>
		IStormCode ComponentType { get; set; }

		/// <summary>Deletes the link.</summary>
		Result DeleteLinkComponent();
	}
}
