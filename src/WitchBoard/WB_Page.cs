/*
 * The Witch Board page base, which finds the story's game manager on Start so that its pages can
 * reach its sounds.
 */
using UnityEngine;

namespace WitchBoard
{
    public class WB_Page : IHS_Page
    {
        protected WB_GameManager wbGM;

        protected void Start()
        {
            wbGM = FindObjectOfType<WB_GameManager>();
        }
    }
}
