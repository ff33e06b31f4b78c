/*
 * Page whose second option records that the player took cigarettes by rewriting the text of two
 * later pages. Each edit is made for both the English and the Turkish text, so the page reads
 * right in either language. Everything else falls through to the base page.
 */
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace AfterFuneral
{
    public class AF_Page_10 : AF_Page
    {
        public override int GetNewRoomByOption(int optionsId)
        {
            return base.GetNewRoomByOption(optionsId);
        }

        public override void ExecuteOption(int optionID)
        {
            base.ExecuteOption(optionID);
            // Runs after base handling, so the base response to option 2 still happens first.
            if (optionID == 2)
            {
                // Changes page 31's buying sentence into one about smoking Bob's pack; the old
                // string is passed verbatim as the text to replace.
                gm.pages[31].ReplaceStringInText("You go to the market to buy a new pack of cigarettes, you need them today.",
                    "You finish half of the cigarettes you got from Bob.");
                gm.pages[31].ReplaceStringInText("Markete gidip sigara alıyorsunuz, bugün onlara ihtiyacınız var.",
                    "Bob'dan aldığınız paketin yarısını bitiriyorsunuz.");

                // Drops the purchase sentence from page 34, since the player already has a pack;
                // each removal string includes its trailing space.
                gm.pages[34].RemoveStringFromText("You also buy a pack of cigarettes, despite you know that your habit will be your demise. You just don't care. ");
                gm.pages[34].RemoveStringFromText("Ayrıca bir paket sigara da alıyorsunuz, alışkanlığınızın ölümünüz olacağını bile bile. Ama umursamıyorsunuz. ");

                print("We took cigarettes.");
            }
        }

        public override int GetNextRoom()
        {
            return base.GetNextRoom();
        }
    }
}
