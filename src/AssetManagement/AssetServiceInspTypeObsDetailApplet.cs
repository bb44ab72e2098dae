using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the observation detail screen: shows and saves the observation registered as InspTypeObs.
	/// </summary>
	public class AssetServiceInspTypeObsDetailApplet : ChildVisualApplet
	{
	}
}
