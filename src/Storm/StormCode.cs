using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>A code value of a Storm component (area, sub-area, district, location, component type).</summary>
	public class StormCode : BusinessComponent, IStormCode
	{
		[ComponentKey]
		public string Code { get; set; }
	}
}
