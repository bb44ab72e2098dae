using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the inspection-type info screen: edits the type registered as InspType (list InspTypes) and places
	/// the access groups of new types under m_InspTypeParentAccessGroupKey / m_InspTypeAccessGroupPath.
	/// </summary>
	public class AssetServiceInspTypeInfoApplet : ChildVisualApplet
	{
		/// <summary>Access group path of the inspection types.</summary>
		protected virtual string m_InspTypeAccessGroupPath
		{
			get { return string.Empty; }
		}

		/// <summary>Parent access group key of the inspection types.</summary>
		protected virtual int m_InspTypeParentAccessGroupKey
		{
			get { return 0; }
		}

		/// <summary>Moniker of the inspection type component.</summary>
		protected virtual string m_MON_SERVINSPTYPE
		{
			get { return string.Empty; }
		}
	}
}
