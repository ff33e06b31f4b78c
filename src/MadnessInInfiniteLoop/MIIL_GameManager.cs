/*
 * Game manager for this story that holds the player's choice flags read by its pages, with the
 * remembered-crime flag static so it outlives scene reloads. PickUpThePistol greys out page 3's
 * drawer option, adds kill options to the listed metro and boss pages, and adds a shoot-yourself
 * option to pages 0 to 41 that have options.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace MadnessInInfiniteLoop
{
	public class MIIL_GameManager : IHS_GameManager {
		public Color cDeath;

		public static bool bDoWeRememberOurCrime = false;

		public bool bDidWePickUpGun = false;
		public bool bAreWeShaved = false;
		public bool bDidWeCutOurFace = false;
		public bool bAreWeFired= false;
		
		public IHS_Option optionShootYourself, optionKillPeopleInMetro, optionKillBoss;
		public int [] metroPages;
		public int [] bossPages;
		
		public AudioSource asTvStatic;

		public GUIStyle gsBackButton;
		public float fBackButtonRatio = 0.1f;

		public void PickUpThePistol(){
			// Add pistol shooting options to metro and boss office
			
			bDidWePickUpGun = true;

			FindObjectOfType<MIIL_Page_3>().DeactivateDrawerOption();
			
			for(int metroPage = 0; metroPage < metroPages.Length; metroPage ++){
				int pageId = metroPages[metroPage];
				pages[pageId].AddOption(optionKillPeopleInMetro);
			}
			
			for(int page = 0; page < bossPages.Length; page ++){
				int pageId = bossPages[page];
				pages[pageId].AddOption(optionKillBoss);
			}
			
			
			// Pages already given a kill option above also get this one if their id is below 42.
			for(int page = 0; page < 42; page++){
				// Skip p21 and p23
				if ((page == 21) || (page == 23))
					continue;
				
				
				IHS_Page currentPage = pages[page];
				if(currentPage.DoOptionsExist()){ // then this is a page where we can shoot
					currentPage.AddOption(optionShootYourself);
				}
			}
		}
		
		
		public void MakeTextsRed(){
			ChangeTextsColors(cDeath);
		}
	}
}
