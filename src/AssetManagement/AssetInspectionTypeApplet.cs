using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection-type maintenance hub of one asset type: lists the inspection types of m_AssetType and
	/// opens the type, index, observation, severity and component child applets the subclass names.
	/// </summary>
	public class AssetInspectionTypeApplet : ChildVisualApplet
	{
		/// <summary>Inspection type info applet.</summary>
		protected virtual string m_APP_SERVINSPINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Inspection type component list applet.</summary>
		protected virtual string m_APP_SERVINSPTYPECOMPINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Inspection type detail page applet.</summary>
		protected virtual string m_APP_SERVINSPTYPEDETAIL
		{
			get { return string.Empty; }
		}

		/// <summary>Inspection type detail applet.</summary>
		protected virtual string m_APP_SERVINSPTYPEINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Inspection type index list applet.</summary>
		protected virtual string m_APP_SERVINSPTYPENDXINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Observation detail applet.</summary>
		protected virtual string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get { return string.Empty; }
		}

		/// <summary>Observation list applet.</summary>
		protected virtual string m_APP_SERVINSPTYPEOBSINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Severity list applet.</summary>
		protected virtual string m_APP_SERVINSPTYPESEVINFO
		{
			get { return string.Empty; }
		}

		/// <summary>Asset type code the inspection types are limited to.</summary>
		protected virtual int m_AssetType
		{
			get { return 0; }
		}

		/// <summary>Moniker of the inspection type component.</summary>
		protected virtual string m_MON_SERVINSPTYPE
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type index component.</summary>
		protected virtual string m_MON_SERVINSPTYPENDX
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
