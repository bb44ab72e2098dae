using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>The register of a single-register meter, shown in the meter viewer's register container.</summary>
	public class STMT_SingleRegisterApplet : ChildVisualApplet
	{
		/// <summary>Shows the register of meter p_MeterKey as the viewer holds its meter type; p_ReadOnly: shown, not edited.</summary>
		public Result InitView(int p_MeterKey, bool p_ReadOnly)
		{
			return OpenWindow(PagePath + "/StormMeter/STMT_SingleRegister.ascx", Width, Height);
		}
	}

	/// <summary>The high and low registers of a high/low meter, shown in the meter viewer's register container.</summary>
	public class STMT_HighLowRegisterApplet : ChildVisualApplet
	{
		/// <summary>Shows the registers of meter p_MeterKey as the viewer holds its meter type; p_ReadOnly: shown, not edited.</summary>
		public Result InitView(int p_MeterKey, bool p_ReadOnly)
		{
			return OpenWindow(PagePath + "/StormMeter/STMT_HighLowRegister.ascx", Width, Height);
		}
	}
}
