/*
 * Option 1 sends a player with a cut face to 32 and an unshaved one to 33, both marking them
 * fired.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_31 : MIIL_Page {
		public override int GetNewRoomByOption (int optionsId){
			if(optionsId == 1){ // going to meet the boss
				if(miilGm.bDidWeCutOurFace){
					miilGm.bAreWeFired = true;
					return 32;
				}
				else if(!miilGm.bAreWeShaved){
					miilGm.bAreWeFired = true;
					return 33;
				}
			}
				
			return base.GetNewRoomByOption(optionsId);
		}
	}
}
