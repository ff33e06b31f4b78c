/*
 * Options 4 and 5 skip the base option handling, so their Execute never runs;
 * DeactivateDrawerOption greys out option 4, the fourth array slot.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
public class MIIL_Page_3 : MIIL_Page {

	public override int GetNewRoomByOption(int optionsId){
		return base.GetNewRoomByOption(optionsId);
	}
	
	public void DeactivateDrawerOption(){
		options[3].bIsActive = false;
	}
	
	public override void ExecuteOption(int optionID){
		// Make current options nonexecutable
		if(optionID == 4 || optionID == 5)
			return;
	
		base.ExecuteOption(optionID);
	}
	public override int GetNextRoom(){
		return base.GetNextRoom();
	}
	public override void StartPage(){
		base.StartPage();
	}
}
}
