using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_14 : MIIL_Page {
		public override void StartPage(){
			if(miilGm.bDidWePickUpGun){
				A_Dizgi s = new A_Dizgi();
				// The pistol note is prepended each time the page starts, so it repeats on
				// revisits.
				s.Set("You put your pistol in front of the mirror, as you won't need it anymore.\n\n","\n\n");
				
				str = s.s + str;
			}
			
			base.StartPage();
		}
	}
}
