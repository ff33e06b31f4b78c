/*
 * Entering this page turns the scene texts to the death colour.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_10 : MIIL_Page {
		public override void StartPage(){
			base.StartPage();
			miilGm.MakeTextsRed();
		}
	}
}
