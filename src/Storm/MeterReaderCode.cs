using System;
using System.Drawing;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>Meter reader code, keyed by its code; the reader code form adds and edits it.</summary>
	public class MeterReaderCode : BusinessComponent, IMeterReaderCode
	{
		[ComponentKey]
		public string Code { get; set; }
		public string Description { get; set; }
		public DateTime? EffectiveDate { get; set; }
		public DateTime? ExpireDate { get; set; }
		/// <summary>The code marks an exception reading.</summary>
		public bool Exception { get; set; }
		public Color TextColor { get; set; }
		public Color BackgroundColorSelected { get; set; }

		public Result AddMeterReaderCode()
		{
			return Add();
		}

		public Result UpdateMeterReaderCode()
		{
			return Update();
		}
	}
}
