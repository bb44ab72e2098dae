using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Collection of storm service lines.</summary>
	public interface IStormServiceLineCollection : IComponent, System.Collections.IEnumerable
	{
		/// <summary>Number of loaded items.</summary>
		int Count { get; }

		/// <summary>Filter: key of the main the service lines are tapped into.</summary>
		int MainLine { get; set; }
	}
}
