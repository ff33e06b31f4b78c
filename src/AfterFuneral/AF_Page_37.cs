/*
 * Page whose first option sets the candles flag after the base handles the choice. Setting it
 * again does nothing more, because the flag is a plain boolean.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace AfterFuneral
{
    public class AF_Page_37 : AF_Page
    {
        public override int GetNewRoomByOption(int optionsId)
        {
            return base.GetNewRoomByOption(optionsId);
        }

        public override void ExecuteOption(int optionID)
        {
            base.ExecuteOption(optionID);
            // Only option 1 sets the flag; nothing shown ever clears it.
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
