using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_58 : MIIL_Page {
		public override int GetNextRoom (){
			
			// Reads the static flag set on page 54: 61 if it was reached in any loop, else 60.
			if(MIIL_GameManager.bDoWeRememberOurCrime){ // if we remember our crime
				return 61;
			}
			else{ // if we didn't remember our crime
				return 60;
			}
		}
	}
}
