using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the index list of an inspection type: shows the index collection registered as InspIndexes, filtered to m_AssetType.
	/// </summary>
	public class AssetServiceInspIndexInfoApplet : ChildVisualApplet
	{
		/// <summary>Asset type code the indexes are filtered by.</summary>
		protected virtual int m_AssetType
		{
			get { return 0; }
		}

		/// <summary>Moniker of the inspection type index component.</summary>
		protected virtual string m_MON_SERVINSPNDX
		{
			get { return string.Empty; }
		}
	}
}
