using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the observation detail popup: the detail popup's actions and view, for the detail page of an
	/// observation; m_MON_SERVINSPOBS names the inspection observation.
	/// </summary>
	public class AssetServiceObsDetailPopApplet : AssetServiceDetailPopApplet
	{
		/// <summary>Moniker of the service inspection observation component.</summary>
		protected virtual string m_MON_SERVINSPOBS
		{
			get { return string.Empty; }
		}
	}
}
