/*
 * Drives the story screen, keeping a landscape and a portrait copy of the text, prompt and option
 * widgets and showing only the set that matches the screen's current shape. Init must run first
 * because it finds the game manager that SetCanvasAccordingToOrientation queries; FixedUpdate then
 * re-applies the layout whenever width versus height flips. ExecutePage fills both copies from a
 * page and, for pages with options, reveals the matching options panel a tenth of a second later.
 */
using UnityEngine;
using UnityEngine.UI;

public class IHS_Canvas : MonoBehaviour{
	
	public Text txtGameTextLandscape,txtGameTextPortrait;
	public Text txtPressAnyKeyLandscape, txtPressAnyKeyPortrait;
	public TD_OptionsManager optionsManagerLandscape, optionsManagerPortrait;
	
	/// <summary>
	/// Orientation seen at the last check; FixedUpdate compares it with the current one to detect a
	/// rotation.
	/// </summary>
	protected bool bWasScreenLandscape;
	
	IHS_GameManager gm;
	public GameObject goLandscape, goPortrait;
	
	public IHS_PortraitGameText portraitGameText;

	protected string GetPressAnyKeyString(){
		if (IHS_GameManager.IsMobile()){
			if(Veltatec.A_Language.IsTurkish())
				return "Devam etmek için dokunun...";
			else
				return "Touch to continue...";
		}
		else{
			if(Veltatec.A_Language.IsTurkish())
				return "Devam etmek için herhangi bir tuşa basın...";
			else
				return "Press any key to continue...";
		}
	}
	
	public void Init(int maxOptionLength){
		gm = FindObjectOfType<IHS_GameManager>();
		
		txtPressAnyKeyLandscape.text = GetPressAnyKeyString();
		txtPressAnyKeyPortrait.text = txtPressAnyKeyLandscape.text;
		
		// Needs gm and its current page, so it must follow the FindObjectOfType call above.
		SetCanvasAccordingToOrientation();
		
		bWasScreenLandscape = IsLandscape();

		optionsManagerLandscape.Init(maxOptionLength);
		optionsManagerPortrait.Init(maxOptionLength);
	}

	public void SetPressAnyKeyTextToDefault(){
		txtPressAnyKeyLandscape.text = GetPressAnyKeyString();
		txtPressAnyKeyPortrait.text = txtPressAnyKeyLandscape.text;
	}
	
	/// <summary>
	/// A square screen counts as portrait, since only a strictly greater width returns true.
	/// </summary>
	protected bool IsLandscape(){
		if (Screen.width > Screen.height)
			return true;
		else
			return false;
	}

	protected void SetCanvasAccordingToOrientation(){
		goLandscape.SetActive(IsLandscape());
		goPortrait.SetActive(!IsLandscape());
		
		txtGameTextLandscape.enabled = IsLandscape();
		txtGameTextPortrait.enabled = !IsLandscape();
		
		bool bDoOptionsExist = gm.GetCurrentPage().DoOptionsExist();
		
		txtPressAnyKeyLandscape.enabled = (!bDoOptionsExist) && IsLandscape();
		txtPressAnyKeyPortrait.enabled = (!bDoOptionsExist) && !IsLandscape();
		
		if(bDoOptionsExist){
			optionsManagerLandscape.gameObject.SetActive(IsLandscape());
			optionsManagerPortrait.gameObject.SetActive(!IsLandscape());
		}
		
		gm.ReportScreenOrientationChange();
	}
	
	protected void FixedUpdate(){
		if(bWasScreenLandscape != IsLandscape()){
			SetCanvasAccordingToOrientation();
			bWasScreenLandscape = IsLandscape();
			
			print("Setting canvas according to the screen orientation");
		}
		
		if(!IsLandscape()){
			portraitGameText.SetSize();
		}
	}

	public void ExecutePage(IHS_Page page){
		// Drops a pending reveal from the previous page so its options panel cannot appear over
		// this one.
		CancelInvoke("InvokeOpenOptions");
		
		if(page.DoOptionsExist()){
			txtPressAnyKeyLandscape.enabled = false;
			txtPressAnyKeyPortrait.enabled = false;
		}
		else{
			txtPressAnyKeyLandscape.enabled = IsLandscape();
			txtPressAnyKeyPortrait.enabled =!IsLandscape();
		}
		txtGameTextLandscape.text = page.GetText();
		txtGameTextLandscape.alignment = page.textAnchor;
		
		txtGameTextPortrait.text = page.GetText();
		txtGameTextPortrait.alignment = page.textAnchor;
		
		optionsManagerLandscape.SetOptions(page);
		optionsManagerPortrait.SetOptions(page);

		if(!IsLandscape())
			portraitGameText.SetSize();
		
		if(page.DoOptionsExist()){
			// The options panel is switched on only after this delay, in InvokeOpenOptions; the
			// cancel at the top stops it if another page arrives first.
			Invoke("InvokeOpenOptions" , 0.1f);
		}
	}

	protected void InvokeOpenOptions(){
		if(IsLandscape()){
			optionsManagerLandscape.gameObject.SetActive(true);
		}
		else{
			optionsManagerPortrait.gameObject.SetActive(true);
		}
	}
	
	public void MakeOptionTextsCentered(){
		optionsManagerLandscape.MakeOptionTextsCentered();
		optionsManagerPortrait.MakeOptionTextsCentered();
	}
}
