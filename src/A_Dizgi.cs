/// <summary>
/// A sentence written in code, held in the current language.
/// </summary>
public class A_Dizgi {

	public string s;

	public void Set(string sEnglish, string sTurkish){
		if(Veltatec.A_Language.IsEnglish())
			s = sEnglish;
		else
			s = sTurkish;
	}
}
