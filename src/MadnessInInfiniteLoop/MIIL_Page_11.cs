/*
 * Leaving this page reloads the current scene, restarting the story.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_11 : MIIL_Page {
		
		
		public override void LeavePage (){
			SceneManager.LoadScene(SceneManager.GetActiveScene().name);
		}
	}
}
