using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>
	/// Exchanges a storm pump for the pump whose ID the page gives, at the exchange date: the pump is removed with
	/// its final reading, the other goes in service in its place with its first reading and takes the pump's
	/// child components (its linked component types) that ExchangeChildComponents lists.
	/// </summary>
	public class ExchangeStormPumpApplet : StormFieldOperationApplet
	{
		private const string m_CHILDCOMPONENT = "STPLinkComponent";
		private const string m_CHILDGRID = "gChildComponents";

		protected override string m_ASSET
		{
			get { return "StormPump"; }
		}

		protected override string m_TITLE
		{
			get { return "Exchange Storm Pump"; }
		}

		protected override string PageUrl
		{
			get { return PagePath + "/StormPump/ExchangeStormPump.aspx"; }
		}

		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			res += CompList.Add(NewComponent(m_MONIKERPath + m_ASSET), m_INSTALLABLE + m_ASSET);
			res += CompList.Add(NewComponent(m_MONIKERPath + m_METERREADING), m_INSTALLABLE + m_METERREADING);
			return res;
		}

		/// <summary>Lists the pump's child components in ExchangeChildComponents.</summary>
		protected override Result InitialLoad()
		{
			Result res = base.InitialLoad();
			Grid l_Grid = FindControl(m_CHILDGRID) as Grid;
			if (l_Grid != null)
			{
				DBOperativeCollection l_Where = new DBOperativeCollection();
				l_Where.Add(new IDOperativeByCommonID("AssetManagement.Storm", m_CHILDCOMPONENT + ".AssetKey", ((Asset)CompList.GetByID(m_ASSET)).AssetKey));
				l_Grid.AddData(BusinessComponent.Search(typeof(STPLinkComponent), l_Where, "\"LinkKey\""), false);
			}
			return res;
		}

		public override Result DefaultSaveRule()
		{
			Result res = Result.Success;
			if (ValidatePageControls())
			{
				res += ExchangeAsset();
				if (res.IsSuccess && !res.IsNoDataFound)
				{
					res += MoveChildComponents(((Asset)CompList.GetByID(m_INSTALLABLE + m_ASSET)).AssetKey);
					if (res.IsSuccess)
					{
						res += CloseModalView();
					}
				}
			}
			return res;
		}

		/// <summary>Links the child components listed in ExchangeChildComponents to the pump of the key.</summary>
		private Result MoveChildComponents(int p_AssetKey)
		{
			Result res = Result.Success;
			GridState l_Grid = GetControlValue(GetDecoratedName(m_CHILDGRID)) as GridState;
			if (l_Grid != null)
			{
				foreach (GridRow l_Row in l_Grid.Rows)
				{
					LinkComponent l_Link = (LinkComponent)NewComponent(m_MONIKERPath + m_CHILDCOMPONENT);
					l_Link.LinkKey = Converter.CastToInt(l_Row.Key);
					res += l_Link.LoadByKey();
					l_Link.AssetKey = p_AssetKey;
					res += l_Link.Update();
				}
			}
			return res;
		}
	}
}
