using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>Collection of components that belong to an asset (for example the link components of a lift station).</summary>
	public interface IAssetComponentCollection : IComponent, IEnumerable
	{
		/// <summary>Number of components in the collection.</summary>
		int Count { get; }

		/// <summary>Adds a component to the collection.</summary>
		Result Add(IComponent component);
	}
}
