/*
 * Story page whose overrides all forward to the base class unchanged, so routing, option execution
 * and the start and leave hooks follow the base.
 */
using UnityEngine;

namespace EvilBeneathTheGround
{
public class EBTG_Page_50 : EBTG_Page {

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
	}
	
	public override void LeavePage(){
		base.LeavePage();
	}
}
}
