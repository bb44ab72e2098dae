using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Register configuration of a storm meter type.</summary>
	public enum MeterRegisterConfig
	{
		SingleRegister,
		HighLow,
		Forward,
		Bidirectional
	}
}
