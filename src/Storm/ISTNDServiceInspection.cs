using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Service inspection of a storm node.</summary>
	public interface ISTNDServiceInspection : ISTNDServiceInspectionBase
	{
	}
}
