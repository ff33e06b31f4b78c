/*
 * Mirror page: option 1 marks the player shaved, option 2 marks a cut face and greys out the shave
 * option, and option 4 skips the base handling.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_8 : MIIL_Page {
		public override void ExecuteOption (int optionID)
		{
			if(optionID==1){ // Shave
				miilGm.bAreWeShaved = true;
			}
			
			if(optionID == 2){ // Cut our face
				miilGm.bDidWeCutOurFace = true;
				options[0].bIsActive = false;
			}
			
			if(optionID == 4) // The 4. option is instant,no clicking needed. This is left for the backward compatibility with page 14
				return;
			
			base.ExecuteOption (optionID);
		}
		
		public override string GetText(){
			// Works on a copy, so the '#' marker survives in str and is refilled on every call,
			// emptied once shaved or cut.
			string s = str;
			if(miilGm.bAreWeShaved || miilGm.bDidWeCutOurFace){
				s= s.Replace("#", string.Empty);
			}
			else{
				if(Veltatec.A_Language.IsEnglish())
					s = s.Replace ("#", "\nLooking at the mirror, you see that you need to shave. Your beard grew a few milimeters, bad enough for your work.\n");
				else
					s = s.Replace ("#", "\nAynaya baktığınızda traş olmaya ihtiyacınız olduğunu görüyorsunuz. Sakalınız birkaç milimetre uzamış, iş için yeterince kötü.\n");
			}
			
			return s;
		}
	}
}
