using UnityEngine;

namespace EvilBeneathTheGround
{
/// <summary>
/// Adds a handle to the story's game manager so pages can reach its flags.
/// </summary>
public class EBTG_Page : IHS_Page {
	protected EBTG_GameManager ebtgGm;

	protected void Start(){
		ebtgGm = FindObjectOfType<EBTG_GameManager>();
	}
}
}
