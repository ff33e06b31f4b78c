/*
 * Story page that behaves as its base except that entering it, after the base start hook runs,
 * calls MakeGameRed on the game manager.
 */
using UnityEngine;

namespace EvilBeneathTheGround
{
public class EBTG_Page_45 : EBTG_Page {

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
		ebtgGm.MakeGameRed();
	}
	
	public override void LeavePage(){
		base.LeavePage();
	}
}
}
