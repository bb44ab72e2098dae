/*
 * Opens a modal window for adding a drain connection to an asset and, when the window is saved,
 * inserts the connection record inside a transaction. InitView stores the asset key in state.
 * OnSaveDrainConnections reads that key back and sets it on the drainage connection component
 * fetched from CompList. CleanUpStateSettings removes the key again, so InitView must run before a
 * save. A failed Add is rolled back and leaves the window open.
 */
using System;
using Welririx.Core;  //needed for Error Processing

namespace Welririx.AssetManagement.Storm
{
    public class AddDrainConnectionsSetupApplet : DrainConnectionsSetupApplet
    {
        public override Result InitView(Object AssetKey)
        {
            Result myResult = Result.Success;

            // Kept in state because OnSaveDrainConnections takes no parameters and reads the key
            // from here; it is later unboxed with an int cast, so the caller must pass a boxed
            // int.
            SaveStateValue("ASSETKEY", AssetKey);

            // Format the window title
            string strWindowTitle = "WidowTitle";
            myResult += LoadLocalString(ref strWindowTitle, "WindowTitle");


            //create second processing modal window
            myResult = OpenModalWindow(PagePath + "/StormChannel/DrainConnectionsSetup.aspx", 300, 436, "Add Drain Connection");

            return myResult;
        }


        protected override void CleanUpStateSettings()
        {
            // Base cleanup runs first, then the key this class stored in InitView is removed.
            base.CleanUpStateSettings();

            ClearStateValue("ASSETKEY");
        }


        public Result OnSaveDrainConnections()
        {
            // This Success is returned unchanged when validation fails, when no component is
            // registered under m_DRAIN, or when the asset key is 1 or less.
            Result myResult = Result.Success;
            bool isCompAdded = true;
            // Unboxing cast, which throws if the stored value is not a boxed int.
            int assetKey = (int)GetStateValue("ASSETKEY");

            //validate
            if (ValidatePageControls())
            {

                // Only keys above 1 reach the save below; a key of 0 or 1 skips it.
                IStormChannelDrainageConnection compStrmDrainageConnection = (IStormChannelDrainageConnection)CompList.GetByID(m_DRAIN);
                if ((compStrmDrainageConnection != null))

                    if (assetKey > 1)
                    {
                        //this is add operation
                        if ((isCompAdded == true))
                        {
                            compStrmDrainageConnection.StormChannelDrainageConnectionKey.AssetKey = assetKey;
                            // The transaction begins before Add so a failed Add can be rolled
                            // back. Commit and window close happen only after Add succeeds, so on
                            // failure the window stays open.
                            myResult = compStrmDrainageConnection.BeginTransaction();
                            if (myResult.IsSuccess)
                            {
                                myResult += compStrmDrainageConnection.Add();
                                if (myResult.IsSuccess)
                                {
                                    myResult += compStrmDrainageConnection.CommitTransaction();
                                    myResult += CloseModalView();
                                }
                                else //on returning failed/warning, we need to roll back transaction that's begun earlier
                                    myResult += compStrmDrainageConnection.RollBackTransaction();
                            } //if beginTransaction
                        }//if isCompAdded
                    }//if AssetKey
            }//if validate
            return myResult;

        }//end OnSaveDrainConnections()

    }//end AddDrainConnectionsSetupApplet
} //end namespace
