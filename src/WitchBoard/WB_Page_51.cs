/*
 * On page start, after the base setup, switches off the clown and radio audio.
 */
using Entity;
using UnityEngine;

namespace WitchBoard
{
    public class WB_Page_51 : WB_Page
    {
        public override void StartPage()
        {
            base.StartPage();
            wbGM.asClown.TurnOff();
            wbGM.asRadio.TurnOff();
        }

    }
}
