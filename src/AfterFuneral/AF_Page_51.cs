/*
 * Page that records the coffin was brought as soon as it starts; page 45 later reads this flag to
 * choose room 54 over 44.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace AfterFuneral
{
    public class AF_Page_51 : AF_Page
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
            // Set after base.StartPage on every start; nothing shown resets the flag.
            afGm.bDidWeBringCoffin = true;
        }
    }
}
