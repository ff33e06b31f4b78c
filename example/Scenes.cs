// The host's part: builds each scene of the game as its Unity scene holds it, and presses keys into it as a
// player does. The same building code serves every scene.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using EvilBeneathTheGround;
using MadnessInInfiniteLoop;
using StorySelection;
using WitchBoard;

public static class Scenes {

	/// <summary>A scene that the code asked for and this program does not hold.</summary>
	public static string sUnknownScene;
	static int startPage = -1;
	static IHS_Page[] pages;

	public static IHS_GameManager Manager { get { return UnityEngine.Object.FindObjectOfType<IHS_GameManager>(); } }

	/// <summary>Builds the scene, starting on the given page when one is given, and runs it until its options are
	/// open.</summary>
	public static void Load(string scene, int start = -1){
		Engine.sceneLoader = Build;
		sUnknownScene = null;
		startPage = start;
		Engine.Open(scene);
		Wait();
	}

	/// <summary>Runs frames past the 0.1 s input guard, which is also when the options open.</summary>
	public static void Wait(){
		for(int frame = 0; frame < 8; frame++)
			Engine.Frame();
	}

	/// <summary>The key a typed word presses: a digit, nothing to continue, esc or click; null for any other word.
	/// </summary>
	public static KeyCode? Key(string word){
		if(word.Length == 1 && char.IsDigit(word[0]))
			return KeyCode.Alpha0 + (word[0] - '0');
		return word == "" ? KeyCode.Return : word == "esc" ? KeyCode.Escape : word == "click" ? KeyCode.Mouse0 : null;
	}

	public static void Press(KeyCode key){
		Engine.Press(key);
		Engine.Frame();
		Wait();
	}

	/// <summary>The game text of the layout on screen.</summary>
	public static Text GameText(){
		IHS_Canvas canvas = UnityEngine.Object.FindObjectOfType<IHS_Canvas>();
		return canvas.goLandscape.activeSelf ? canvas.txtGameTextLandscape : canvas.txtGameTextPortrait;
	}

	/// <summary>The press-any-key prompt, or null when none is shown.</summary>
	public static Text PressAnyKeyText(){
		return UnityEngine.Object.FindObjectsOfType<Text>().FirstOrDefault(t => t.name == "Press Any Key" && t.enabled);
	}

	/// <summary>The buttons of the open option panel that show an option.</summary>
	public static IHS_OptionButton[] Options(){
		return UnityEngine.Object.FindObjectsOfType<IHS_OptionButton>().Where(b => !string.IsNullOrEmpty(b.text.text)).ToArray();
	}

	static void Build(string scene){
		IHS_GameManager gm;
		Dictionary<int, string[]> options = new Dictionary<int, string[]>();
		Dictionary<int, int> rooms = new Dictionary<int, int>();
		switch(scene){
		case "StorySelection":
			string[] stories = {"Cover", "After Funeral|Cenazeden Sonra", "Evil Beneath the Ground|Yerin Altındaki Kötülük", "Madness in Infinite Loop|Sonsuz Döngüde Delilik", "Witch Board|Cadı Tahtası"};
			options[0] = stories.Skip(1).Select((story, id) => (id + 1) + " " + story).ToArray();
			for(int id = 1; id < stories.Length; id++)
				rooms[id] = -1;
			gm = Story<IHS_StorySelectionManager>(scene, stories.Length, false, -1, id => id == 0 ? typeof(SS_CoverPage) : typeof(TD_PageX), options, rooms);
			for(int id = 0; id < stories.Length; id++)
				pages[id].name = id + " " + stories[id].Split('|')[0];
			break;
		case "AfterFuneral":
			options[10] = new[] {"11 Refuse his offer|Teklifini reddedin", "11 Take Bob's cigarettes|Bob'un sigaralarını alın"};
			options[33] = new[] {"39 Take the candles|Mumları alın", "34 Leave them|Onları bırakın"};
			options[36] = new[] {"37 Go upstairs|Yukarı çıkın", "39 Take the candles|Mumları alın"};
			options[37] = new[] {"39 Take the candles|Mumları alın", "51 Carry the coffin|Tabutu taşıyın"};
			options[39] = new[] {"45 Light the candles|Mumları yakın", "40 Wait in the dark|Karanlıkta bekleyin"};
			rooms[51] = 45;
			gm = Story<AF_GameManager>(scene, 56, true, 54, Page(typeof(AfterFuneral.AF_Page)), options, rooms);
			break;
		case "EvilBeneathTheGround":
			options[17] = new[] {"17 Listen to the scream|Çığlığı dinleyin", "18 Walk away|Uzaklaşın"};
			options[19] = new[] {"20 Take the key|Anahtarı alın", "20 Leave it|Onu bırakın"};
			options[20] = new[] {"21 Walk on|Yürümeye devam edin", "22 Look at the dead bodies|Cesetlere bakın"};
			options[21] = new[] {"22 Look at the dead bodies|Cesetlere bakın", "23 Hide|Saklanın"};
			gm = Story<EBTG_GameManager>(scene, 52, true, 50, Page(typeof(EBTG_Page)), options, rooms);
			pages[17].acClip = Clip("Scream", 2);
			((EBTG_Page_19)pages[19]).acKey = Clip("Key", 1);
			break;
		case "MadnessInInfiniteLoop":
			options[3] = new[] {"3 Look out of the window|Pencereden dışarı bakın", "3 Make the bed|Yatağı toplayın", "3 Check your phone|Telefonunuza bakın", "7 Open the drawer|Çekmeceyi açın", "8 Go to the bathroom|Banyoya gidin"};
			options[7] = new[] {"3 Close the drawer|Çekmeceyi kapatın", "3 Take the pistol|Tabancayı alın"};
			options[8] = new[] {"8 Shave|Traş olun", "8 Cut your face|Yüzünüzü kesin", "12 Leave the bathroom|Banyodan çıkın", "3 Go back to the room|Odaya dönün"};
			options[21] = new[] {"22 Wait for the bus|Otobüsü bekleyin", "22 Walk|Yürüyün"};
			options[23] = new[] {"24 Go to the station|İstasyona gidin"};
			options[25] = new[] {"31 Take the metro to work|Metroyla işe gidin"};
			options[31] = new[] {"34 Meet the boss|Patronla görüşün", "34 Go to your desk|Masanıza gidin"};
			for(int tv = 42; tv <= 46; tv++)
				options[tv] = new[] {"47 Keep watching|İzlemeye devam edin"};
			rooms[14] = 16;
			rooms[15] = 11;
			rooms[30] = 11;
			rooms[60] = 62;
			MIIL_GameManager miilGm = Story<MIIL_GameManager>(scene, 78, true, 75, id => id >= 42 && id <= 46 ? typeof(MIIL_Page_TV) : Page(typeof(MIIL_Page))(id), options, rooms);
			miilGm.maxOptionLength = 6;
			miilGm.cDeath = new Color(0.6f, 0, 0);
			miilGm.metroPages = new[] {25};
			miilGm.bossPages = new[] {31};
			miilGm.optionShootYourself = Option("10 Shoot yourself|Kendinizi vurun", null);
			miilGm.optionKillPeopleInMetro = Option("15 Shoot the people in the metro|Metrodaki insanları vurun", null);
			miilGm.optionKillBoss = Option("30 Shoot your boss|Patronunuzu vurun", null);
			miilGm.asTvStatic = Sound(new GameObject("TV Static"), "Static");
			((MIIL_Page_60)pages[60]).cColor = new Color(0.5f, 0.5f, 0.5f);
			((MIIL_Page_61)pages[61]).cPageColor = new Color(0.4f, 0.6f, 1);
			gm = miilGm;
			break;
		case "WitchBoard":
			options[49] = new[] {"49 Kick the board|Tahtayı tekmeleyin"};
			WB_GameManager wbGm = Story<WB_GameManager>(scene, 53, true, 51, Page(typeof(WB_Page)), options, rooms);
			pages[49].options[0].bWillStayActive = true;
			((WB_Page_49)pages[49]).asKick = Sound(pages[49].gameObject, "Kick", 0.5f);
			((WB_Page_50)pages[50]).asKick = Sound(pages[50].gameObject, "Kick", 0.5f);
			wbGm.asBabyDying = Sound(new GameObject("Baby Dying"), "Baby Dying");
			wbGm.asBabyCry = Sound(new GameObject("Baby Crying"), "Baby Crying");
			wbGm.asClown = Sound(new GameObject("Clown"), "Clown");
			wbGm.asRadio = Sound(new GameObject("Radio"), "Radio");
			// The scene starts them playing.
			wbGm.asBabyCry.Play();
			wbGm.asClown.Play();
			wbGm.asRadio.Play();
			gm = wbGm;
			break;
		default:
			sUnknownScene = scene;
			return;
		}
		if(startPage >= 0)
			gm.currentPageId = startPage;
		startPage = -1;
	}

	/// <summary>The story's page class for the id where src/ has one, else its plain page class.</summary>
	static Func<int, Type> Page(Type plainPage){
		return id => plainPage.Assembly.GetType(plainPage.FullName + "_" + id) ?? plainPage;
	}

	/// <summary>The canvas, pages 0..pageCount-1 (the last one the quit menu when there is one) and, last, the game
	/// manager. An option is "room English|Turkish"; a page without options leads to id + 1 unless rooms says
	/// otherwise.</summary>
	static T Story<T>(string game, int pageCount, bool bHasQuitPage, int endPageId, Func<int, Type> pageClass, Dictionary<int, string[]> options, Dictionary<int, int> rooms) where T : IHS_GameManager {
		Canvas();
		pages = new IHS_Page[pageCount];
		for(int id = 0; id < pageCount; id++){
			bool bQuit = bHasQuitPage && id == pageCount - 1;
			GameObject goPage = new GameObject(id + (bQuit ? " Quit" : " Page"));
			pages[id] = (IHS_Page)goPage.AddComponent(bQuit ? typeof(IHS_QuitMenu) : pageClass(id));
			string[] pageOptions = bQuit ? new[] {"0 Yes|Evet", "0 No|Hayır"} : options.GetValueOrDefault(id, new string[0]);
			pages[id].options = pageOptions.Select(option => Option(option, goPage.transform)).ToArray();
			pages[id].nextPage = rooms.GetValueOrDefault(id, pageOptions.Length == 0 ? id + 1 : -1);
		}
		GameObject goManager = new GameObject("Game Manager");
		goManager.AddComponent<AudioSource>();
		T gm = goManager.AddComponent<T>();
		gm.sGameName = game;
		gm.quitPageId = bHasQuitPage ? pageCount - 1 : -1;
		gm.endPageId = endPageId;
		return gm;
	}

	static IHS_Option Option(string option, Transform page){
		string[] texts = option.Split('|');
		GameObject goOption = new GameObject(texts[0]);
		goOption.transform.SetParent(page, false);
		IHS_Option newOption = goOption.AddComponent<IHS_Option>();
		newOption.newRoomId = int.Parse(texts[0].Split(' ')[0]);
		newOption.sTurkish = texts[1];
		return newOption;
	}

	/// <summary>A clip of the given seconds, endless by default.</summary>
	static AudioClip Clip(string name, float length = float.PositiveInfinity){
		return new AudioClip { name = name, length = length };
	}

	static AudioSource Sound(GameObject go, string clip, float length = float.PositiveInfinity){
		AudioSource audioSource = go.AddComponent<AudioSource>();
		audioSource.clip = Clip(clip, length);
		return audioSource;
	}

	/// <summary>A landscape and a portrait layout, each with its game text, press-any-key text and option panel;
	/// both panels make their buttons from one prefab, kept under an inactive object as a template.</summary>
	static void Canvas(){
		GameObject goPrefabs = new GameObject("Prefabs");
		goPrefabs.SetActive(false);
		GameObject goButton = Ui("Option Button", goPrefabs.transform);
		goButton.AddComponent<Image>();
		goButton.AddComponent<Button>();
		Ui("Option Text", goButton.transform).AddComponent<Text>();
		IHS_OptionButton prefab = goButton.AddComponent<IHS_OptionButton>();
		prefab.cActiveTextColor = Color.white;
		prefab.cInactiveTextColor = new Color(0.5f, 0.5f, 0.5f);

		IHS_Canvas canvas = new GameObject("Canvas").AddComponent<IHS_Canvas>();
		canvas.goLandscape = Layout("Landscape", canvas, prefab, out canvas.txtGameTextLandscape, out canvas.txtPressAnyKeyLandscape, out canvas.optionsManagerLandscape);
		canvas.goPortrait = Layout("Portrait", canvas, prefab, out canvas.txtGameTextPortrait, out canvas.txtPressAnyKeyPortrait, out canvas.optionsManagerPortrait);
		canvas.portraitGameText = canvas.txtGameTextPortrait.gameObject.AddComponent<IHS_PortraitGameText>();
		canvas.portraitGameText.rectTransformOptions = canvas.optionsManagerPortrait.GetComponent<RectTransform>();
		canvas.portraitGameText.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -40);
	}

	static GameObject Layout(string name, IHS_Canvas canvas, IHS_OptionButton prefab, out Text txtGameText, out Text txtPressAnyKey, out TD_OptionsManager optionsManager){
		GameObject goLayout = Ui(name, canvas.transform);
		txtGameText = Ui("Game Text", goLayout.transform).AddComponent<Text>();
		txtPressAnyKey = Ui("Press Any Key", goLayout.transform).AddComponent<Text>();
		optionsManager = Ui("Options", goLayout.transform).AddComponent<TD_OptionsManager>();
		optionsManager.optionButtonPrefab = prefab;
		optionsManager.transform.position = new Vector3(540, 540, 0);
		return goLayout;
	}

	static GameObject Ui(string name, Transform parent){
		GameObject go = new GameObject(name);
		go.AddComponent<RectTransform>();
		go.transform.SetParent(parent, false);
		return go;
	}
}
