/*
 * Page whose second option sets the candles flag after the base handles the choice. It is one of
 * three pages that can unlock page 39's first option.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace AfterFuneral
{
    public class AF_Page_36 : AF_Page
    {
        public override int GetNewRoomByOption(int optionsId)
        {
            return base.GetNewRoomByOption(optionsId);
        }

        public override void ExecuteOption(int optionID)
        {
            base.ExecuteOption(optionID);
            // Option 2 is the candle choice here, unlike pages 33 and 37, which use option 1.
            if (optionID == 2)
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
