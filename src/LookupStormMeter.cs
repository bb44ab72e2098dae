using Welririx.UI.Web;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Search;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Implements the LookupStormMeter Applet.
	/// </summary>
	public class LookupStormMeter : AssetLookupBaseApplet
	{
		/// <summary>
      /// Applet Result Codes.  Always ensure that 0 is the NULLComponent which is used to catch bad return values.
      /// </summary>
      public struct ResultCodesApplet
      {
         public const long NULLComponent = 0;
      }

      /// <summary>
      /// Key under which the meter component is stored in CompList and passed to the base defaults;
      /// OnMeterTypePopupClosed looks the meter up by this same key, so the two must stay equal.
      /// </summary>
      public const string m_ASSET = "StormMeter";

		protected override string AssetMoniker
      {
         get { return "Welririx.AssetManagement.Storm.StormMeter"; }
      }

      /// <summary>
      /// The component is added to CompList only when the base defaults succeed, so a failed setup
      /// leaves no meter for later handlers to find.
      /// </summary>
      protected override Result SetDefaultValues()
		{
         Result l_Result = base.SetDefaultValues(m_ASSET);
            if (l_Result.IsSuccess)
                this.CompList.Add(AssetMoniker, m_ASSET);
			return l_Result;
		}

		public override Result InitView()
        {
            return base.InitView(PagePath + "/StormMeter/StormMeterLookup.ascx");
        }

		protected override Result InitialLoad()
		{
			Result l_Result = Result.Success;

			l_Result += base.InitialLoad();

			return l_Result;
		}

        /// <summary>
        /// Switches the search tab pane to its List tab before searching so the results are
        /// visible; the tab pane's client ID is hard-coded and must match the rendered control.
        /// </summary>
        public override Result PerformSearch()
        {
            Page.AddCommand(new Welririx.UI.Web.Controls.CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }


        /// <summary>
        /// Opens a pop up applet when the MeterType's pop button is pressed.
        /// </summary>
        /// <returns>Result</returns>
        public Result OnMeterTypePopup()
        {
            Result l_result = Result.Success;
            // The first parameter is passed as the popup's modal flag and the second is the
            // current meter type text, which the popup keeps in session to seed its search.
            object[] l_oParameters = { true, GetControlValueContaining<string>("EBMeterType") };

            if (l_result.IsSuccess)
                l_result += this.CallChildApplet("Welririx.AssetManagement.Storm.MeterTypePopupApplet", new EventDelegate(OnMeterTypePopupClosed), l_oParameters);

            return l_result;
        }

		/// <summary>
		/// Is called when the Meter Type popup applet closes and passes up the selected meter type
		/// </summary>
		/// <param name="p_Values">
		/// Expecting a MeterType
		/// </param>
		/// <returns>Result</returns>
		public Result OnMeterTypePopupClosed(params object[] p_Values)
		{
			Result l_result = Result.Success;
			// An empty value list means the popup closed without a selection, so the meter is left
			// unchanged and success is returned.
			if (p_Values.Length > 0)
			{
				IStormMeter l_Meter = (IStormMeter)CompList.GetByID(m_ASSET);
				if (l_Meter != null)
				{
					Welririx.UI.Web.Controls.GridState l_MeterType = (Welririx.UI.Web.Controls.GridState)p_Values[0];
					if (l_MeterType != null)
					{
						// The grid's selected key becomes the meter's unit type code and is also
						// written back to the edit box so the screen and the object agree.
						string l_sMeterType = l_MeterType.SelectedKey.CastToString();
						l_Meter.UnitType.Code = l_sMeterType;
						l_result += this.SetControlValue(this.GetDecoratedName("EBMeterType"), l_sMeterType);
					}
				}
				else
					l_result += new Result(this, ResultCodesApplet.NULLComponent, ResultSeverity.Error, "Storm Meter object is NULL in OnMeterTypePopupClosed.");
			}
			return l_result;

		}

    }

}
