/*
 * Abstract child applet base whose default-value step rebuilds the component list. After the base
 * defaults run, the list holds one new storm channel drainage connection component, created for
 * the current user and stored under the m_DRAIN key.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Foundation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Storm
{
	public abstract class DrainConnectionsSetupApplet : Welririx.UI.Web.ChildVisualApplet
    {
        /// <summary>
        /// Key used to store and later look up the drainage connection component in CompList.
        /// </summary>
        protected const string m_DRAIN = "StormChannelDrainageConnection";

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;

			try
			{
				result = base.SetDefaultValues();

				if(this.CompList != null)
				{
					// Clearing discards anything the base step added, so the list ends up with
					// only the component added next.
					this.CompList.Clear();
				}

                this.CompList.Add(this.NewComponent("Welririx.AssetManagement.Storm.StormChannelDrainageConnection",
                    Context.CurrentUser), m_DRAIN);
			}
			catch(Exception e)
			{
				// Exceptions are shown in an error box and not rethrown. The method then returns
				// whatever result was set before the failure.
				OpenErrorBox(e);
			}

			return result;
		}
	}
}
