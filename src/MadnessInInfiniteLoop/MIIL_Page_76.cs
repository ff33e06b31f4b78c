/*
 * Routes to 18 after a cut face and 22 otherwise, filling the '#' marker in the text with a
 * matching sentence.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_76 : MIIL_Page {
		
		public override int GetNextRoom (){
			if(miilGm.bDidWeCutOurFace){
				return 18;
			}
			else
				return 22;
		}
		
		public override string GetText (){
			if(miilGm.bDidWeCutOurFace){
				A_Dizgi s = new A_Dizgi();
				s.Set("The kids are afraid of you because of what you did on your face.","Çocuklar, sizin yüzünüze yaptığınız şeyden dolayı sizden korkuyorlar.");
				// The replacement writes back into str, so the first call consumes the marker and
				// later calls change nothing.
				str =str.Replace("#", s.s);
			}
			else{
				A_Dizgi s = new A_Dizgi();
				s.Set("You overhear one of them say this: <b>\"I watch TV to remember\"</b>.","Yanlarından geçerken kulak misafiri oluyorsunuz, <b>\"Hatırlamak için televizyon izliyorum\"</b>.");
				str=str.Replace("#", s.s);
			}
			
			return base.GetText();
		}
	}
}
