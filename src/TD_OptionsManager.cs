using UnityEngine;

/// <summary>
/// The option panel of one layout: a column of buttons made from the prefab, showing the current page's
/// options.
/// </summary>
public class TD_OptionsManager : MonoBehaviour {

	public IHS_OptionButton optionButtonPrefab;
	public float fOptionButtonWidth = 60;

	[HideInInspector]
	public IHS_OptionButton[] optionButtons;

	public void Init(int maxOptionLength){
		optionButtons = new IHS_OptionButton[maxOptionLength];
		Vector3 position = GetComponent<RectTransform>().position;

		for(int button=0; button<maxOptionLength; button++){
			optionButtons[button] = Instantiate(optionButtonPrefab);
			optionButtons[button].Init(button+1, transform, position, fOptionButtonWidth);
		}
	}

	public void SetOptions(IHS_Page page){
		// Closed here; the canvas opens it again 0.1 s later when the page has options.
		gameObject.SetActive(false);

		for(int button=0; button<optionButtons.Length; button++){
			if(button < page.options.Length){
				IHS_Option option = page.options[button];
				string sText = Veltatec.A_Language.IsEnglish()? option.sEnglish : option.sTurkish;
				optionButtons[button].Set(button+1, sText, option.bIsActive);
			}
			else{
				optionButtons[button].Hide();
			}
		}
	}

	public void MakeOptionTextsCentered(){
		foreach(IHS_OptionButton button in optionButtons){
			button.text.alignment = TextAnchor.MiddleCenter;
		}
	}

	public void TurnToMurderColor(Color c){
		// Later pages show active options in this colour too.
		foreach(IHS_OptionButton button in optionButtons){
			button.cActiveTextColor = c;
			if(button.button.enabled)
				button.text.color = c;
		}
	}
}
