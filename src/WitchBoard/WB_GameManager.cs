/*
 * The Witch Board game manager, which holds four sound sources for its pages.
 */
using UnityEngine;

namespace WitchBoard
{
    public class WB_GameManager : IHS_GameManager
    {
        public AudioSource asBabyDying, asBabyCry, asClown, asRadio;
    }
}
