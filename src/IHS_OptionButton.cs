/*
 * One on-screen option button: Awake caches its components and the game manager, Init places it
 * below its parent by id, Set shows a numbered label and enables or greys it out, and a press
 * forwards the id to PressOption.
 */
using UnityEngine;
using UnityEngine.UI;

public class IHS_OptionButton : MonoBehaviour {

	public int id;

	IHS_GameManager gm;
	public Text text;
	public Button button;
	public RectTransform rectTransform;
	public Color cActiveTextColor, cInactiveTextColor;


	protected Image image;

	// Use this for initialization
	void Awake () {
		gm = FindObjectOfType<IHS_GameManager>();
		button = GetComponent<Button>();
		text = GetComponentInChildren<Text>();
		rectTransform = GetComponent<RectTransform>();
		image = GetComponent<Image>();
	}
	
	public void ExecutePress(){
		gm.PressOption(id);
	}
	
	public void Hide(){
		text.text = string.Empty;
		button.enabled = false;
		image.enabled = false;
	}

	public void Init (int _id, Transform parent, Vector3 parentRectPosition, float fWidth){
		id = _id;
		gameObject.name = "Option Button " + id;
		text.gameObject.name = "Option Text " + id;
		transform.SetParent(parent, false);
		Vector2 position = parentRectPosition;
		// Stacks buttons downward: with fWidth 50, button 2 sits 100 units under the parent
		// position.
		position.y -= id * fWidth;
		rectTransform.position = position;
	}

	public void Set(int number, string sText, bool bIsActive, bool bWillPutNumbers=true){
		text.text = string.Empty;
		if(bWillPutNumbers)
			text.text += "<b>" + number + ".</b> ";
		text.text += sText;

		if(bIsActive)
			text.color = cActiveTextColor;
		else
			text.color = cInactiveTextColor;

		// An inactive option keeps its text but loses button and background, so it cannot be
		// pressed.
		button.enabled = bIsActive;
		image.enabled = bIsActive;
	}
}
