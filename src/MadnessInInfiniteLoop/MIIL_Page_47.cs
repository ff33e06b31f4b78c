/*
 * Starts the TV static sound on entering, before the base hook.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_47 : MIIL_Page {
		public override void StartPage(){
			miilGm.asTvStatic.Play();
			base.StartPage();
		}
	}
}
