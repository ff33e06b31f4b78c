/*
 * Turns texts to the death colour before the base start hook runs.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_15 : MIIL_Page {
		
		public override void StartPage () {
			miilGm.MakeTextsRed();
			base.StartPage();
		}
	}
}
