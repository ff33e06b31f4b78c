using UnityEngine;
using UnityEngine.UI;

public class IHS_Option : MonoBehaviour {

	public int newRoomId;
	[HideInInspector]
	public string sEnglish;
	public string sTurkish;
	public bool bIsActive = true;
	public bool bWillStayActive;

	/// <summary>
	/// Object name "2 OpenTheDoor" gives "OpenTheDoor"; every word after the first is kept, joined
	/// by single spaces.
	/// </summary>
	public string GetEnglishTextByObjectName(){
		// You need to write your option object names as "<id> <eng>", such as: "2 OpenTheDoor"
		string [] splits = name.Split(' ');
		string newText = string.Empty;
		for(int part=1; part<splits.Length; part ++ ){
			newText += splits[part];
			if(part < splits.Length-1)
				newText += " ";
		}

		return newText;
	}

	public void Awake () {
		sEnglish = GetEnglishTextByObjectName();
	}

	public virtual void Execute(){
		// A used option becomes inactive unless bWillStayActive is set.
		bIsActive = bWillStayActive;
	}
}
