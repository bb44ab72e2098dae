using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>The user who read a storm meter.</summary>
	public interface IMeterReader : IComponent
	{
		/// <summary>Name of the reader.</summary>
		string Name { get; set; }
	}
}
