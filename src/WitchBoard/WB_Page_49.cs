/*
 * Plays a kick sound on each page start and, on the first start only, swaps the baby crying audio
 * for the dying one.
 */
using Entity;
using UnityEngine;

namespace WitchBoard
{
    public class WB_Page_49 : WB_Page
    {
        public AudioSource asKick;
        private int kicksAmount = 0;

        /// <summary>
        /// Set after the first StartPage, so repeat starts of this instance leave the baby audio
        /// alone.
        /// </summary>
        private bool bDidBabyStartToDie = false;
        
        public override void StartPage()
        {
            base.StartPage();

            if (!bDidBabyStartToDie)
            {
                wbGM.asBabyDying.TurnOn();
                wbGM.asBabyCry.TurnOff();
                bDidBabyStartToDie = true;
            }
            
            asKick.pitch = Random.Range(0.9f, 1.1f);
            asKick.Play();
        }
        
        public override void ExecuteOption(int optionID)
        {
            kicksAmount++;

            // Option 0 leads back to room 49 for the first two picks of any option, then to room
            // 50.
            if (kicksAmount < 3)
            {
                options[0].newRoomId = 49;
            }
            else
            {
                options[0].newRoomId = 50;
            }
            
            base.ExecuteOption(optionID);
        }
    }
}
