/*
 * After the base start hook, turns the texts to the death colour.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_30 : MIIL_Page {
		public override void StartPage(){
			base.StartPage();
			miilGm.MakeTextsRed();
		}
	}
}
