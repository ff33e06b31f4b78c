/*
 * Page whose first option sets the candles flag after the base handles the choice. Page 39 reads
 * this flag to decide whether its first option stays available.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace AfterFuneral
{
    public class AF_Page_33 : AF_Page
    {
        public override int GetNewRoomByOption(int optionsId)
        {
            return base.GetNewRoomByOption(optionsId);
        }

        public override void ExecuteOption(int optionID)
        {
            base.ExecuteOption(optionID);
            // Only option 1 counts as getting candles; other options leave the flag as it was.
            if (optionID == 1)
            {
                afGm.bDidWeGetCandles = true;
            }
        }

        public override int GetNextRoom()
        {
            return base.GetNextRoom();
        }
    }
}
