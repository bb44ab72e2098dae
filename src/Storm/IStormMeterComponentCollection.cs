using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Collection of storm meter components.</summary>
	public interface IStormMeterComponentCollection : IComponent, System.Collections.IEnumerable
	{
		/// <summary>Number of loaded items.</summary>
		int Count { get; }

		/// <summary>Filter: key of the meter the components are installed on.</summary>
		int MasterComponent { get; set; }
	}
}
