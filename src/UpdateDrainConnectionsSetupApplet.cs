/*
 * Opens the drain connection window for an existing connection and saves edits to it inside a
 * transaction. InitView loads the drainage connection component registered under m_DRAIN by the
 * given key and opens the window when a record is found. OnSaveDrainConnections updates the
 * component registered under that same ID. Unlike the add applet, this class keeps no asset key in
 * state.
 */
using System;

using Welririx.Core;  //needed for Error Processing

namespace Welririx.AssetManagement.Storm
{
    public class UpdateDrainConnectionsSetupApplet : DrainConnectionsSetupApplet
    {
        public override Result InitView(Object DrainKey)
        {
            Result myResult = Result.Success;

            // When no component is registered under m_DRAIN, the method returns Success without
            // opening a window.
            IStormChannelDrainageConnection compStrmDrainageConnection = (IStormChannelDrainageConnection)CompList.GetByID(m_DRAIN);

            if ((compStrmDrainageConnection != null))
            {
                // Unboxing cast, so DrainKey must be a boxed int or the cast throws.
                compStrmDrainageConnection.DrainageKey = (int)DrainKey;
                myResult = compStrmDrainageConnection.LoadByKey();

                // Only the no-data case stops here: the load result is returned and no window
                // opens. Other load results go on to open the window.
                if (!myResult.IsNoDataFound)
                {

                    // Format the window title
                    string strWindowTitle = "WidowTitle";
                    myResult += LoadLocalString(ref strWindowTitle, "WindowTitle");

                    //create update modal window
                    myResult = OpenModalWindow(PagePath + "/StormChannel/DrainConnectionsSetup.aspx", 300, 436, strWindowTitle);

                }//if load operation did not find data.

            }//if compStrmDrainageConnection

            return myResult;
        }


        public Result OnSaveDrainConnections()
        {
            Result myResult = Result.Success;

            //validate
            if (ValidatePageControls())
            {
                IStormChannelDrainageConnection compStrmDrainageConnection = (IStormChannelDrainageConnection)CompList.GetByID(m_DRAIN);

                if ((compStrmDrainageConnection != null))
                {
                    // Begin, Update, then commit and close only on success; a failed Update is
                    // rolled back and the window stays open. Failed validation or a missing
                    // component return Success with no save.
                    myResult = compStrmDrainageConnection.BeginTransaction();
                    if (myResult.IsSuccess)
                    {
                        myResult += compStrmDrainageConnection.Update();

                        if (myResult.IsSuccess)
                        {
                            myResult += compStrmDrainageConnection.CommitTransaction();
                            myResult += CloseModalView();
                        }
                        else //on returning failed/warning, we need to roll back transaction that's begun earlier
                            myResult += compStrmDrainageConnection.RollBackTransaction();

                    } //if beginTransaction
                }//if compStrmDrainageConnection
            }//if Validate

            return myResult;
        }//OnSaveDrainConnections()

    }//class
} //namespace
