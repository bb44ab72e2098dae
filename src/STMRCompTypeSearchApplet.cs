/*
 * Storm meter register version of the inherited component-type search. The overrides only return
 * fixed strings: the component-type moniker and bind name, the link-component and
 * inspection-type-component monikers, and a field path for the type code. The search itself comes
 * from AssetCompTypeSearchApplet.
 */
#region Using directives

using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Framework;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Designer;

#endregion

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Component Type SearchAppletWindow.
	/// </summary>
	public class STMRCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		//Properities for form urls.
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRComponentType" ;
			}
		}
		protected override string m_BIND
		{
			get
			{
				return "STMRComponentType" ;
			}
		}

		protected override string m_MON_ASSETLINK
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRLinkComponent";
			}
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STMRServiceInspectionTypeComp";
			}
		}

		protected override string m_COMPTYPE
		{
			get
			{
				// Unlike the other overrides, this is a dotted field path, not a type name.
				return "ComponentType.Code";
			}
		}
    }
}
