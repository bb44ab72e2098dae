using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Collection of storm inlets.</summary>
	public interface IStormInletCollection : IComponent, System.Collections.IEnumerable
	{
		/// <summary>Number of loaded items.</summary>
		int Count { get; }

		/// <summary>Filter: key of the main the inlets drain into.</summary>
		int MainLine { get; set; }
	}
}
