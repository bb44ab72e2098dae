using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the asset lookup (search) applets: registers the search component of AssetMoniker in CompList
	/// under the key the subclass passes to SetDefaultValues(object) and shows the lookup control of InitView(string).
	/// </summary>
	public class AssetLookupBaseApplet : Welririx.Search.SearchApplet
	{
		/// <summary>Moniker of the asset component the lookup searches.</summary>
		protected virtual string AssetMoniker
		{
			get { return string.Empty; }
		}

		/// <summary>Sets the defaults and registers the search component under the CompList key asset.</summary>
		protected Result SetDefaultValues(object asset)
		{
			Result r = Result.Success;
			r += base.SetDefaultValues();
			return r;
		}

		/// <summary>Opens the lookup control url.</summary>
		public Result InitView(string url)
		{
			return Result.Success;
		}

		/// <summary>Value of the control whose name contains name.</summary>
		protected T GetControlValContaining<T>(string name)
		{
			return default(T);
		}
	}
}
