/*
 * Story page that behaves as its base but, after the base start hook, sets the saved-woman flag
 * that page 23 reads to route on to room 26.
 */
using UnityEngine;

namespace EvilBeneathTheGround
{
public class EBTG_Page_24 : EBTG_Page {

	public override int GetNewRoomByOption(int optionsId){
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
		ebtgGm.bDidWeSaveWoman = true;
	}
	
	public override void LeavePage(){
		base.LeavePage();
	}
}
}
