using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Common part of a service inspection of a storm node.</summary>
	public interface ISTNDServiceInspectionBase : IComponent
	{
		/// <summary>Number (key) of the inspection.</summary>
		int InspectionNumber { get; set; }
	}
}
