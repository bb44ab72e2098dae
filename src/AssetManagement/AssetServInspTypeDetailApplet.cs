using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection-type detail screen: shows and saves the type registered as InspType.
	/// </summary>
	public class AssetServInspTypeDetailApplet : ChildVisualApplet
	{
	}
}
