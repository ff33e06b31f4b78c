/*
 * Runs one story scene: Start gathers every IHS_Page in the scene, indexes them by id, initialises
 * the canvas and shows the current page. Update then moves between pages, sending Escape to the
 * quit page and back, number keys to PressOption, and any key on an option-less page to its next
 * room. Each move calls LeavePage before the id changes, and for 0.1 s after each load input is
 * ignored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class IHS_GameManager : MonoBehaviour{

	[HideInInspector]
	public IHS_Page[] pages;
	public int currentPageId;
	protected float fPageLoadTime;
	
	protected AudioSource audio;
	
	[HideInInspector]
	public int previousPageAtPause=-1;
	public int quitPageId =-1;
	
	public int endPageId =-1;
	public string sGameName;
	
	
	public int debugScreenshotPage = -1;
	
	protected IHS_Canvas canvas;

	// [TOGGLE] Keep this same for all games
    public int maxOptionLength= 4;   // there cannot be more than 4 options

    public bool bDebugCheckAllPagesWithClick;

    public void EndGame(){
        SceneManager.LoadScene("StorySelection");
	}

	public static bool IsMobile(){
		return true;
	}

    public virtual void Start () {
		// Load all the pages in the scene
		IHS_Page[] pagesFound = FindObjectsOfType<IHS_Page>();
		
		foreach(IHS_Page p in pagesFound){
			p.Init(this);
		}
		
		pages = new IHS_Page[pagesFound.Length];
		
		// Pages are stored at their own id, so ids must run from 0 to the page count minus one
		// without gaps; a larger id throws IndexOutOfRangeException.
		for(int page=0; page<pagesFound.Length; page++){
			int pageId = pagesFound[page].id;
			pages[pageId] = pagesFound[page];
		}
		
		canvas = FindObjectOfType<IHS_Canvas>();
		
		// Init Canvas
		canvas.Init(maxOptionLength);
		
		// Init audio
		audio = GetComponent<AudioSource>();
		
		// Execute the first page
		ExecutePage();
	}
	
	public IHS_Page GetCurrentPage(){
		// An id outside the array, such as -1 from an unset quitPageId, leaves the scene for story
		// selection.
		if(currentPageId<0 || currentPageId>=pages.Length){
			EndGame();
			return null;
		}
		
		return pages[currentPageId];
	}

	protected virtual void ExecutePage(){
		IHS_Page page =  GetCurrentPage();
		
		if(page==null){
			print ("Page " + currentPageId + " doesn't exist!");
			return;
		}
		
		page.StartPage();
		canvas.ExecutePage(page);
		
		// Load time used by the 0.1 s input guard in Update and PressOption.
		fPageLoadTime = Time.realtimeSinceStartup;
		
		
		// Audio
		audio.clip = page.acClip;
		if(audio.clip!=null)
			audio.Play();
	}
	
	public virtual bool IsAnyKeyDown(){
		if(Input.anyKeyDown)
			return true;
		else
			return false;
	}
	
	protected virtual void Update(){
		if(Input.GetKeyDown(KeyCode.LeftWindows) || Input.GetKeyDown(KeyCode.RightWindows)){
			print ("Windows key is pressed");
			return;
		}
		if(bDebugCheckAllPagesWithClick){
			if(Input.GetMouseButtonDown(0)){
				GetCurrentPage().LeavePage();
				currentPageId ++;
				ExecutePage();
			}
		}
		else{
			if(Input.GetKeyDown(KeyCode.Escape)){
				if(currentPageId!= quitPageId){
					GetCurrentPage().LeavePage();
					
					previousPageAtPause = currentPageId;
					
					currentPageId = quitPageId;
					ExecutePage();
					return;
				}
				else{
					// A second Escape returns to the page saved when the quit page opened; no
					// return follows, so the rest of Update runs on the restored page this frame,
					// where the 0.1 s guard blocks the any-key advance.
					currentPageId = previousPageAtPause;
					ExecutePage();
				}
			}
			
			IHS_Page currentPage = GetCurrentPage();
			
			if(currentPage == null)
				return;
			if(currentPage.DoOptionsExist()){
				// Go through all options

					int optionCount = GetCurrentPage().options.Length;
					for(int option = 0; option < optionCount; option++){
						// Keys 1 to 4 map to options 1 to 4.
						KeyCode kc = KeyCode.Alpha1 + option;
						if(Input.GetKeyDown(kc)){
							PressOption(1+option);
						}
					}
			}

			else if(IsAnyKeyDown() && Time.realtimeSinceStartup - fPageLoadTime >0.1f){
				if(currentPageId== endPageId){
					EndGame();
					return;
				}
				
				GetCurrentPage().LeavePage();
				
				int newRoom = GetCurrentPage().GetNextRoom();

				if(newRoom>=0){
					currentPageId = newRoom;
					ExecutePage();
				}
				else{
					print ("Invalid page ID in Page " + currentPageId);
				}
			}
		}
	}
	
	public virtual void PressOption (int optionID){
		if(Time.realtimeSinceStartup - fPageLoadTime <0.1f)
			return;
		
		// Do nothing if the option is not active.
		if(!GetCurrentPage().options[optionID-1].bIsActive)
			return;

		// Order matters: the option runs, then the page is left, and only then is the target room
		// read, so GetNewRoomByOption overrides see flags set by ExecuteOption.
		GetCurrentPage().ExecuteOption(optionID);
		GetCurrentPage().LeavePage();
		
		int newRoom = GetCurrentPage().GetNewRoomByOption(optionID);

		if(newRoom>=0){
			currentPageId = newRoom;	
			ExecutePage();
		}
		else
			print ("Invalid page ID in Page " + currentPageId + " Option " + optionID);
	}
	
	public void ChangeTextsColors(Color c){
		Text [] textsFound = FindObjectsOfType<Text>();
		foreach(Text t in textsFound){
			t.color = c;
		}
		
		// Texts are found by a scene-wide search, so only active Text components present at call
		// time change; the option managers then apply the colour their own way.
		canvas.optionsManagerPortrait.TurnToMurderColor(c);
		canvas.optionsManagerLandscape.TurnToMurderColor(c);
	}
	
	public virtual void ReportScreenOrientationChange(){
	}
}
