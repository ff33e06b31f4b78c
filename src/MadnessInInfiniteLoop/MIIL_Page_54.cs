/*
 * Entering this page sets the static remembered-crime flag, which page 58 reads to route to 61
 * instead of 60, and stops the TV static; everything else forwards to the base.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_54 : MIIL_Page {
		public override int GetNewRoomByOption (int optionsId)
		{
			return base.GetNewRoomByOption (optionsId);
		}
		
		public override void ExecuteOption (int optionID)
		{
			base.ExecuteOption (optionID);
		}
		
		public override int GetNextRoom ()
		{
			return base.GetNextRoom ();
		}

		public override void StartPage ()
		{
			
			MIIL_GameManager.bDoWeRememberOurCrime = true;
			print ("We remember our crime");
			miilGm.asTvStatic.Stop();
			base.StartPage ();
		}

		public override void LeavePage ()
		{

			base.LeavePage ();
		}

		public override string GetText ()
		{
			return base.GetText ();
		}
	}
}
