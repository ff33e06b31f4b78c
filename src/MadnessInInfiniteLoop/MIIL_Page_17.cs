/*
 * Always continues to room 76, and once the gun is picked up appends a sentence about carrying it
 * to the loaded text.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_17 : MIIL_Page {
		
		public override int GetNextRoom (){
			return 76;
		}
		
		public override string GetText (){
			if(miilGm.bDidWePickUpGun){
				A_Dizgi s = new A_Dizgi();
				s.Set("\n\nYou carry your gun at the back of your trousers, it is hidden by your jacket.",string.Empty);
				return base.GetText() + s.s;
			}

			return base.GetText();
		}
	}
}
