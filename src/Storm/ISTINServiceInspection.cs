using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Service inspection of a storm inlet.</summary>
	public interface ISTINServiceInspection : IComponent
	{
		/// <summary>Number (key) of the inspection.</summary>
		int InspectionNumber { get; set; }
	}
}
