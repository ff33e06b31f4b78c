using UnityEngine;

namespace Veltatec
{
/// <summary>
/// The game's language follows the device: Turkish on a Turkish device, English otherwise.
/// </summary>
public static class A_Language {

	public static bool IsTurkish(){
		return Application.systemLanguage == SystemLanguage.Turkish;
	}

	public static bool IsEnglish(){
		return !IsTurkish();
	}
}
}
