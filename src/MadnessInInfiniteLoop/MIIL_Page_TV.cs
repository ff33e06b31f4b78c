/*
 * On TV pages below id 46, option 1 steps to the next id; options never execute, and entering
 * plays the static.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_TV : MIIL_Page {
		public override int GetNewRoomByOption (int optionsId)
		{
			if(optionsId==1 && id<46){
				return id + 1;
			}
			
			return base.GetNewRoomByOption (optionsId);
		}
		
		public override void ExecuteOption (int optionID)
		{}
		
		public override void StartPage (){
			miilGm.asTvStatic.Play();
			base.StartPage();
		}
	}
}
