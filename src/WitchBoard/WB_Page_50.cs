/*
 * Stops the baby dying audio and plays a kick sound, its pitch varied randomly between 0.9 and
 * 1.1.
 */
using Entity;
using UnityEngine;

namespace WitchBoard
{
    public class WB_Page_50 : WB_Page
    {
        public AudioSource asKick;
        
        public override void StartPage()
        {
            base.StartPage();

            wbGM.asBabyDying.TurnOff();
            
            asKick.pitch = Random.Range(0.9f, 1.1f);
            asKick.Play();
        }

    }
}
