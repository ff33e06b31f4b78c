/*
 * Recolours all scene texts to cColor on entering.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_60 : MIIL_Page {
		public Color cColor;
		public override void StartPage (){
			
			miilGm.ChangeTextsColors(cColor);

			base.StartPage();
		}
	}
}
