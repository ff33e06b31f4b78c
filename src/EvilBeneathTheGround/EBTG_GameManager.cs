using UnityEngine;

namespace EvilBeneathTheGround
{
public class EBTG_GameManager : IHS_GameManager {

	public bool bDoWeHaveKeys;
	public bool bDidWeSaveWoman;

	public void GetKey(AudioClip acKey){
		bDoWeHaveKeys = true;
		// A one-shot, so the next page's clip does not cut it.
		audio.PlayOneShot(acKey);
	}

	public void MakeGameRed(){
		ChangeTextsColors(Color.red);
	}
}
}
