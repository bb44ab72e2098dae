using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A safety message shown with the assets of one asset type (the Associated tab of their info viewers).</summary>
	public class SafetyMessage : BusinessComponent
	{
		[ComponentKey]
		public int SafetyMessageKey { get; set; }
		/// <summary>Asset type code of the assets the message is for.</summary>
		public int AssetType { get; set; }
		public string Message { get; set; }
	}
}
