using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Collection of storm meter readings.</summary>
	public interface IMeterReadingCollection : IComponent, System.Collections.IEnumerable
	{
		/// <summary>Number of loaded items.</summary>
		int Count { get; }

		/// <summary>Filter: key of the meter.</summary>
		int StormMeter { get; set; }

		/// <summary>Sets the order of the loaded readings.</summary>
		Result SetOrderBy(string property, Welririx.Core.Data.OrderByDirection direction);
	}
}
