using UnityEngine;

public class IHS_QuitMenu : IHS_Page {
	/// <summary>
	/// Option 1 ends the game before any room is looked up.
	/// </summary>
	public override void ExecuteOption(int optionID){
		if(optionID==1){
			// you will quit
			gm.EndGame();
		}
	}
	public override int GetNewRoomByOption(int optionsId){
		// Option 2 returns to the page saved when the menu opened; anything else goes to page 0.
		if(optionsId==2){
			// you will stay in the game
			return gm.previousPageAtPause;
		}
		
		return 0;
	}
	
	public override string GetText(){
		if(Veltatec.A_Language.IsEnglish())
			return "Do you want to quit?";
		else
			return "Çıkmak istiyor musunuz?";
	}
}
