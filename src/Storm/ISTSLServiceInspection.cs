using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Service inspection of a storm service line.</summary>
	public interface ISTSLServiceInspection : ISTSLServiceInspectionBase
	{
	}
}
