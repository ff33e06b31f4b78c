/*
 * Tints texts with cPageColor while this page is shown and resets them to white on leaving.
 */
using UnityEngine;

namespace MadnessInInfiniteLoop
{
	public class MIIL_Page_61 : MIIL_Page {
		
		public Color cPageColor;
		
public override void StartPage (){
	miilGm.ChangeTextsColors(cPageColor);

	base.StartPage();
}

public override void LeavePage (){
	miilGm.ChangeTextsColors(Color.white);
	
	base.LeavePage ();
}
}
}
