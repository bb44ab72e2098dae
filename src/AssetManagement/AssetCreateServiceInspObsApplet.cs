using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the create-observation applet: records an observation (CompList key ServiceInspObservation) against
	/// the inspection m_MON_SERVINSP, with the same search popups as the create inspection applet.
	/// </summary>
	public class AssetCreateServiceInspObsApplet : ChildVisualApplet
	{
		/// <summary>Applet that searches component types.</summary>
		protected virtual string m_APP_COMPTYPESEARCH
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

		/// <summary>Moniker of the observation position component (manhole, main and service line only).</summary>
		protected virtual string m_MON_SERVINSPOBSPOS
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
	}
}
