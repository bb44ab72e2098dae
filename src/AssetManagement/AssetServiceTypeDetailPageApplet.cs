using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the type-detail page: shows the detail links registered as DetailLinks and opens m_APP_CREATESERVDETAIL to add one.
	/// </summary>
	public class AssetServiceTypeDetailPageApplet : ChildVisualApplet
	{
		/// <summary>Applet that creates a detail.</summary>
		protected virtual string m_APP_CREATESERVDETAIL
		{
			get { return string.Empty; }
		}
	}
}
