using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_14 : MIIL_Page {
		public override void StartPage(){
			if(miilGm.bDidWePickUpGun){
				A_Dizgi s = new A_Dizgi();
				// The pistol note is prepended once, so revisits (such as back from the quit menu)
				// don't repeat it.
				s.Set("You put your pistol in front of the mirror, as you won't need it anymore.\n\n","\n\n");
				
				if(str == null || !str.StartsWith(s.s))
					str = s.s + str;
			}
			
			base.StartPage();
		}
	}
}
