using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Service inspection of a storm channel.</summary>
	public interface ISTCHServiceInspection : IComponent
	{
		/// <summary>Number (key) of the inspection.</summary>
		int InspectionNumber { get; set; }
	}
}
