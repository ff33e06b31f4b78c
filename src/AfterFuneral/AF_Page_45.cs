/*
 * Page that marks the midnight tantrum as having happened when it starts, then routes on the
 * coffin flag set by page 51. Its other hooks use the base versions.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace AfterFuneral
{
    public class AF_Page_45 : AF_Page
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
            // Example: page 51 was started earlier, so this returns 54; otherwise it returns 44,
            // where the tantrum flag just set sends the player on to 32.
            if (afGm.bDidWeBringCoffin)
            {
                return 54;
            }
            return 44;
        }

        public override void StartPage()
        {
            base.StartPage();
            // Set on every start of this page; nothing shown resets it.
            afGm.bDidDemonThrowTantrumAtMidnight = true;
        }
    }
}
