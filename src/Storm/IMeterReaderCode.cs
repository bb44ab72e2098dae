using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Meter reader code, a code a meter reader enters with a reading.</summary>
	public interface IMeterReaderCode : IComponent
	{
		/// <summary>The code.</summary>
		string Code { get; set; }

		/// <summary>Background color of the code.</summary>
		System.Drawing.Color BackgroundColorSelected { get; set; }

		/// <summary>Adds the code.</summary>
		Result AddMeterReaderCode();

		/// <summary>Updates the code.</summary>
		Result UpdateMeterReaderCode();
	}
}
