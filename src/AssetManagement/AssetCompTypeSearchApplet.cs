using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the component-type search: searches the component types of m_MONIKER (bound as m_BIND, code path m_COMPTYPE)
	/// linked to the asset through m_MON_ASSETLINK and to the inspection type through m_MON_INSPTYPECOMP.
	/// </summary>
	public class AssetCompTypeSearchApplet : Welririx.Search.SearchApplet
	{
		/// <summary>Bind name of the searched component in the result grid.</summary>
		protected virtual string m_BIND
		{
			get { return string.Empty; }
		}

		/// <summary>Field path of the component type code.</summary>
		protected virtual string m_COMPTYPE
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the searched component.</summary>
		protected virtual string m_MONIKER
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the asset link component.</summary>
		protected virtual string m_MON_ASSETLINK
		{
			get { return string.Empty; }
		}

		/// <summary>Moniker of the inspection type component link.</summary>
		protected virtual string m_MON_INSPTYPECOMP
		{
			get { return string.Empty; }
		}
	}
}
