/*
 * Story page whose option 1 leads to room 24 when the game manager reports keys held and to room
 * 22 otherwise; other options use base routing.
 */
using UnityEngine;

namespace EvilBeneathTheGround
{
public class EBTG_Page_21 : EBTG_Page {

	public override int GetNewRoomByOption(int optionsId){
		if (optionsId == 1) { // Go around and look at dead bodies.
			if(ebtgGm.bDoWeHaveKeys)
				return 24;
			else
				return 22;
		}
		return base.GetNewRoomByOption(optionsId);
	}
	
	public override void ExecuteOption(int optionID){
		base.ExecuteOption(optionID);
	}
	public override int GetNextRoom(){
		return base.GetNextRoom();
	}
	public override void StartPage(){
		base.StartPage();
	}
	
	public override void LeavePage(){
		base.LeavePage();
	}
}
}
