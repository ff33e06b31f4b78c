/*
 * Story page that routes, starts and leaves like its base, but choosing any option only clears
 * acClip and skips the base option handling.
 */
using UnityEngine;

namespace EvilBeneathTheGround
{
public class EBTG_Page_17 : EBTG_Page {

	public override int GetNewRoomByOption(int optionsId){
		return base.GetNewRoomByOption(optionsId);
	}
	
	public override void ExecuteOption(int optionID){
		acClip = null;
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
