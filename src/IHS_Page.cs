/*
 * Base story page: the game manager calls Init, which takes the id from the leading number of the
 * object name and loads the page text from Resources under game name, language folder and that
 * number. Options are 1-based for callers and mapped to 0-based array slots; subclasses override
 * routing, text and the start and leave hooks.
 */
using UnityEngine;

public class IHS_Page : MonoBehaviour {

	protected TextAsset textAsset;
	[HideInInspector]
	protected string str;
	public IHS_Option[] options;
	protected IHS_GameManager gm;
	
	// Audio
	public AudioClip acClip;
	
	[HideInInspector]
	public int id;

	public int nextPage = -1;
	public TextAnchor textAnchor = TextAnchor.MiddleLeft;
	
	// Use this for initialization
	public void Init(IHS_GameManager _gm) {
		gm = _gm;
		
		string [] idAndNameSplit = name.Split(' ');
		
		// Name "12 Hallway" gives id 12 and loads sGameName/English/12 (or Turkish/12); a
		// non-numeric first word throws FormatException.
		id = int.Parse(idAndNameSplit[0]);
		
		if(GetType() == typeof(IHS_QuitMenu))
			return;
		
		// Set string
		string sLanguageFolder = Veltatec.A_Language.IsEnglish()?"English/" : "Turkish/";

		string sLocator = gm.sGameName + "/" + sLanguageFolder + idAndNameSplit[0];
		textAsset = Resources.Load(sLocator) as TextAsset;
		
		if(textAsset!=null)
			str = textAsset.text;
	}
	
	public bool DoOptionsExist(){
		if (options.Length>0)
			return true;
		
		return false;
	}
	
	virtual public int GetNewRoomByOption(int optionsId){
		optionsId--;
		return options[optionsId].newRoomId;
	}
	
	virtual public int GetNextRoom(){
		return nextPage;
	}
	
	public virtual void ExecuteOption(int optionID){
		optionID--;
		options[optionID].Execute();
	}
	
	public virtual string GetText(){
		return str;
	}
	
	public void RemoveStringFromText(string s){
		str = str.Replace(s, string.Empty);
	}
	
	public void ReplaceStringInText(string original, string newString){
		str = str.Replace(original, newString);
	}
	
	public virtual void StartPage(){}
	
	public virtual void LeavePage(){}
	
	public void SetText(string sNewText){
		str = sNewText;
	}
	
	public void AddOption(IHS_Option newOption){
		print("Adding new option to Page" + id);
		IHS_Option [] extendedOptionsArray;
		extendedOptionsArray = new IHS_Option[options.Length+1];
		options.CopyTo(extendedOptionsArray,0);
		
		options = extendedOptionsArray;
		
		// The array grows by one per call, so adding the same option twice lists it twice.
		options[options.Length-1] = newOption;
	}
}
