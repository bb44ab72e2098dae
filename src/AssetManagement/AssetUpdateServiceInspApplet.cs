using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the update (view/edit) service-inspection applet: shows an inspection in its tabs, saves it and
	/// opens the create-observation and instruction applets the subclass names.
	/// </summary>
	public class AssetUpdateServiceInspApplet : ChildVisualApplet
	{
		/// <summary>Applet that adds an observation to the inspection.</summary>
		protected virtual string m_APP_CREATEOBS
		{
			get { return string.Empty; }
		}

		/// <summary>Instruction applet opened by the info button.</summary>
		protected virtual string m_APP_INFOBUTTON
		{
			get { return string.Empty; }
		}

		/// <summary>Access group path of the inspection types of the asset.</summary>
		protected virtual string m_InspTypeAccessGroupPath
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the index history component.</summary>
		protected virtual string m_MON_INDXHIST
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type detail component.</summary>
		protected virtual string m_MON_SERVINSPTYPEDETAIL
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type index component.</summary>
		protected virtual string m_MON_SERVINSPTYPEINDX
		{
			get { return string.Empty; }
		}

		/// <summary>File name of the update inspection control.</summary>
		protected virtual string m_PAGE_UPDATESERVINSPNAME
		{
			get { return string.Empty; }
		}

		/// <summary>Reloads the resource usage grid of the inspection.</summary>
		protected Result RefreshResourceUsageGrid()
		{
			return Result.Success;
		}
	}
}
