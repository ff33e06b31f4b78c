/*
 * Option 2 picks up the pistol through the game manager; no option calls the base, so option
 * Execute is skipped and options keep their active state.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_7 : MIIL_Page {
		
		
		public override int GetNewRoomByOption(int optionsId){
			return base.GetNewRoomByOption (optionsId);
		}
		
		public override void ExecuteOption(int optionID){
			if(optionID==2){ // Taking pistol from the drawer
				miilGm.PickUpThePistol();
			}
		}
		public override int GetNextRoom(){
			return base.GetNextRoom ();
		}
		public override void StartPage(){
			base.StartPage();
		}
	}
}
