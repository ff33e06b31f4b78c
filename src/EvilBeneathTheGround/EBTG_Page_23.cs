/*
 * Play after this page continues at room 26 once the woman has been saved, otherwise at 24 with
 * keys or 22 without. Entering it deletes the missing-toe sentence, in English and Turkish, from
 * pages 22 and 24, so later visits there don't show it.
 */
using UnityEngine;

namespace EvilBeneathTheGround
{
public class EBTG_Page_23 : EBTG_Page {

	public override int GetNewRoomByOption(int optionsId){
		return base.GetNewRoomByOption(optionsId);
	}
	
	public override void ExecuteOption(int optionID){
		base.ExecuteOption(optionID);
	}
	public override int GetNextRoom(){
		if(ebtgGm.bDidWeSaveWoman)
			return 26;
		else{
			if(ebtgGm.bDoWeHaveKeys)
				return 24;
			else
				return 22;
		}
	}
	public override void StartPage(){
		base.StartPage();
		
		// Remove toe text for next rooms
		ebtgGm.pages[22].RemoveStringFromText("You also notice that her pinky toe is missing.");
		ebtgGm.pages[24].RemoveStringFromText("You also notice that her pinky toe is missing.");
		ebtgGm.pages[22].RemoveStringFromText("Ayrıca ayak serçe parmağının olmadığını fark ediyorsunuz.");
		ebtgGm.pages[24].RemoveStringFromText("Ayrıca ayak serçe parmağının olmadığını fark ediyorsunuz.");
	}
	
	public override void LeavePage(){
		base.LeavePage();
	}
}
}
