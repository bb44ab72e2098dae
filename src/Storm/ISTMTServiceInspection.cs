using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Service inspection of a storm meter.</summary>
	public interface ISTMTServiceInspection : IComponent
	{
		/// <summary>Number (key) of the inspection.</summary>
		int InspectionNumber { get; set; }
	}
}
