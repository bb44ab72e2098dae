using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Storm
{
	/// <summary>The link components of one lift station; a link added to it belongs to that station.</summary>
	public class STLSLinkComponentCollection : BusinessCollection<STLSLinkComponent>, IAssetComponentCollection
	{
		private readonly IAsset m_Owner;

		public STLSLinkComponentCollection(IAsset p_Owner)
		{
			m_Owner = p_Owner;
			MasterComponent = p_Owner.AssetKey;
		}

		protected override string MasterColumn { get { return "AssetKey"; } }

		/// <summary>Loads the links of the owner's current key.</summary>
		public override Result Load()
		{
			MasterComponent = m_Owner.AssetKey;
			return base.Load();
		}

		/// <summary>Adds a link and makes it the owner's.</summary>
		public new Result Add(IComponent p_Component)
		{
			ISTLSLinkComponent l_Link = p_Component as ISTLSLinkComponent;
			if (l_Link != null) l_Link.Asset = m_Owner;
			return base.Add(p_Component);
		}
	}
}
