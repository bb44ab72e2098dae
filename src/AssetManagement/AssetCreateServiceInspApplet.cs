using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the create-service-inspection applet: builds the inspection, its index histories, type and observations
	/// from the monikers the subclass names, opens the search popups and the update applet after saving.
	/// </summary>
	public class AssetCreateServiceInspApplet : ChildVisualApplet
	{
		/// <summary>Applet that searches component types.</summary>
		protected virtual string m_APP_COMPTYPESEARCH
		{
			get { return string.Empty; }
		}

		/// <summary>Instruction applet opened by the info button.</summary>
		protected virtual string m_APP_INFOBUTTON
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that shows the inspection after it is saved.</summary>
		protected virtual string m_APP_INFOVIEWER
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that searches observations.</summary>
		protected virtual string m_APP_OBSSEARCH
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that searches observation severities.</summary>
		protected virtual string m_APP_SEVERSEARCH
		{
			get { return string.Empty; }
		}

		/// <summary>Applet that searches observation positions (manhole, main and service line only).</summary>
		protected virtual string m_APP_INSPOBSPOSSEARCH
		{
			get { return string.Empty; }
		}

		/// <summary>Display name of the asset type.</summary>
		protected virtual string m_ASSETNAME
		{
			get { return string.Empty; }
		}

		/// <summary>Lower-case asset type key.</summary>
		protected virtual string m_ASSETTYPE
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

		/// <summary>Moniker of the inspection sample unit component.</summary>
		protected virtual string m_MON_SAMPLEUNIT
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the service inspection component.</summary>
		protected virtual string m_MON_SERVINSP
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the service inspection observation component.</summary>
		protected virtual string m_MON_SERVINSPOBS
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the observation position component (manhole, main and service line only).</summary>
		protected virtual string m_MON_SERVINSPOBSPOS
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type component.</summary>
		protected virtual string m_MON_SERVINSPTYPE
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

		/// <summary>Moniker of the inspection type observation component.</summary>
		protected virtual string m_MON_SERVINSPTYPEOBS
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the observation severity component.</summary>
		protected virtual string m_MON_SERVINSPTYPESEV
		{
			get { return string.Empty; }
		}

		/// <summary>Url of the create inspection page.</summary>
		protected virtual string m_PAGE_CREATESERVINSP
		{
			get { return string.Empty; }
		}

		/// <summary>File name of the create inspection page.</summary>
		protected virtual string m_PAGE_CREATESERVINSPNAME
		{
			get { return string.Empty; }
		}
	}
}
