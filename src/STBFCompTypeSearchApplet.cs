/*
 * Component type search for storm backflow inspections. Each override returns a fixed string for
 * the base AssetCompTypeSearchApplet: the component type moniker and bind name, the asset-link
 * moniker, the inspection-type-component moniker and the code field.
 */
using Welririx.AssetManagement.Storm;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.API;
using Welririx.Diagnostics;
using Welririx.UI.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Summary description for STBFCompTypeSearchApplet.
	/// </summary>
	public class STBFCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Storm.STBFComponentType";
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "STBFComponentType";
			}
		}

		protected override string m_MON_ASSETLINK
		{
			get		{ return "Welririx.AssetManagement.Storm.STBFLinkComponent";	}
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get		{ return "Welririx.AssetManagement.Storm.STBFServiceInspectionTypeComp";	}
		}

		protected override string m_COMPTYPE
		{
			// A member path into the bound component rather than a moniker: the Code of its
			// ComponentType.
			get		{ return "ComponentType.Code";	}
		}

	}
}
