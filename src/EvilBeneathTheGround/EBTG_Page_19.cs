/*
 * Option 1 passes acKey to GetKey, runs the base option and strips the key sentence in both
 * languages; other options do nothing.
 */
using UnityEngine;

namespace EvilBeneathTheGround
{
public class EBTG_Page_19 : EBTG_Page {

	public AudioClip acKey;

	public override void ExecuteOption(int optionID){
		if(optionID == 1){
			ebtgGm.GetKey(acKey);
			base.ExecuteOption(optionID);
			RemoveStringFromText("You notice a metal key at the floor.");
			RemoveStringFromText("Yerde metal bir anahtar fark ediyorsunuz.");
		}
	}
}
}
