/*
 * Sizes the portrait text box so its height ends at the options panel: height is 1080 minus the
 * panel's y position plus 1.5 times the box's anchored y.
 */
using UnityEngine;

public class IHS_PortraitGameText : MonoBehaviour {

	public RectTransform rectTransformOptions;
	RectTransform rectTransform;

	void Start () {
		rectTransform = GetComponent<RectTransform>();
		SetSize();
	}
	
	void Update () {
	
	}
	
	public void SetSize(){
		if(rectTransform==null){
			rectTransform = GetComponent<RectTransform>();
		}
			
	
		Vector2 newSizeDelta = rectTransform.sizeDelta;
		newSizeDelta.y = 1080 - rectTransformOptions.position.y + rectTransform.anchoredPosition.y*1.5f;

		rectTransform.sizeDelta = newSizeDelta;
	
	}
}
