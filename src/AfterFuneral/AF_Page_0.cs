/*
 * Page that overrides the page hooks only to call the base versions, so it behaves exactly like
 * the base page. It can serve as a template for pages that add story-specific logic.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace AfterFuneral
{
    public class AF_Page_0 : AF_Page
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
        }
    }
}
