using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Collection of storm pumps.</summary>
	public interface IStormPumpCollection : IComponent, System.Collections.IEnumerable
	{
		/// <summary>Number of loaded items.</summary>
		int Count { get; }

		/// <summary>Filter: key of the lift station.</summary>
		int Site { get; set; }
	}
}
