/*
 * Base page for this story; Start caches the game manager as miilGm for subclasses.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page : IHS_Page {
		protected MIIL_GameManager miilGm;

		protected void Start(){
			miilGm = FindObjectOfType<MIIL_GameManager>();
		}
	}
}
