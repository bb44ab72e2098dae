using System.Data;
using Welririx.Core;
using Welririx.Core.Validation;
using Welririx.Core.Exceptions;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Common;
using Welririx.AssetManagement.Common;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Base Class:  AssetLookupBaseApplet
	/// Desc: Look up Storm Manholes
	/// </summary>
	public class LookupStormManhole : AssetLookupBaseApplet
	{
		#region Constants

			public const string m_ASSET = "StormManhole";

			protected override string AssetMoniker
			{
				get
				{
					return "Welririx.AssetManagement.Storm.StormManhole";
				}
			}
		#endregion

		/// <summary>
		/// Sets the Default Values for the Applet
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Passes the asset key so the base lookup registers the manhole component under
			// "StormManhole".
			return base.SetDefaultValues(m_ASSET);
		}

		/// <summary>
		/// Initialize view
		/// </summary>
		/// <returns></returns>
		public override Result InitView()
		{
            // The lookup reuses the manhole lookup control from the StormManhole page folder.
            return base.InitView(PagePath + "/StormManhole/StormManholeLookup.ascx");
		}

		/// <summary>
		/// The Default Loading Rule    
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			
			result += base.InitialLoad();
		
			return result;

		}

		/// <summary>
		/// Populate the Grid with values
		/// </summary>
		/// <returns></returns>
		public override Result PerformSearch()
		{
			// Switches the search pane to its List tab before searching so the results grid is
			// visible. The client ID is fixed and must match the rendered control name.
			this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List"));
			return base.PerformSearch();
		}

	}
}
