/*
 * Page that skips the base next-room logic and picks its exit from the tantrum flag, which page 45
 * sets when it starts. The other hooks use the base versions.
 */
namespace AfterFuneral
{
    public class AF_Page_44 : AF_Page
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
            // Example: the player visits page 45 then this page, so the flag is true and this
            // returns 32; if page 45 was never started it returns 20.
            if (afGm.bDidDemonThrowTantrumAtMidnight)
            {
                return 32;
            }
            return 20;
        }

        public override void StartPage()
        {
            base.StartPage();
        }
    }
}
