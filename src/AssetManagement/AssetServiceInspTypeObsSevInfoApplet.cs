using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the severity list of an observation: shows the severity collection registered as ObsSeverity.
	/// </summary>
	public class AssetServiceInspTypeObsSevInfoApplet : ChildVisualApplet
	{
		/// <summary>Moniker of the observation severity component.</summary>
		protected virtual string m_MON_SERVINSPTYPEOBSEV
		{
			get { return string.Empty; }
		}
	}
}
