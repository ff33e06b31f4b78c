/*
 * Page that hides its first option unless the player got candles earlier on page 33, 36 or 37. The
 * rest of its behavior is the base page's.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace AfterFuneral
{
    public class AF_Page_39 : AF_Page
    {
        public override int GetNewRoomByOption(int optionsId)
        {
            return base.GetNewRoomByOption(optionsId);
        }

        public override void ExecuteOption(int optionID)
        {
            base.ExecuteOption(optionID);
        }

        public override int GetNextRoom()
        {
            return base.GetNextRoom();
        }

        public override void StartPage()
        {
            base.StartPage();
            // The check runs after base.StartPage, so this disabling is applied after the base has
            // set up the options; if the flag is true, option 0 is left as the base set it.
            if (!afGm.bDidWeGetCandles)
            {
                options[0].bIsActive = false;
            }
        }
    }
}
