using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the observation list of an inspection type: shows the observation collection under m_CL_SERVINSPTYPEOBS
	/// and edits one observation under m_CL_OBSERVATION, through the popup m_APP_SERVDETAILPOP.
	/// </summary>
	public class AssetServiceInspTypeObsInfoApplet : ChildVisualApplet
	{
		/// <summary>CompList key of the observation collection.</summary>
		protected string m_CL_SERVINSPTYPEOBS
		{
			get { return "ServInspTypeObsList"; }
		}

		/// <summary>CompList key of the single observation.</summary>
		protected string m_CL_OBSERVATION
		{
			get { return "ServInspTypeObs"; }
		}

		/// <summary>Observation detail popup applet.</summary>
		protected virtual string m_APP_SERVDETAILPOP
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type observation component.</summary>
		protected virtual string m_MON_SERVINSPTYPEOBS
		{
			get { return string.Empty; }
		}
	}
}
