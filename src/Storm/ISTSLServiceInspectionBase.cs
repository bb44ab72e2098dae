using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Common part of a service inspection of a storm service line.</summary>
	public interface ISTSLServiceInspectionBase : IComponent
	{
		/// <summary>Number (key) of the inspection.</summary>
		int InspectionNumber { get; set; }
	}
}
