/*
 * Drives the story selection screen on the shared game manager: Escape returns to the Language
 * scene from page 0, otherwise leaves the current page and re-runs page 0; option texts are
 * centered after base startup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace StorySelection {
    public class IHS_StorySelectionManager : IHS_GameManager {

        public override void PressOption(int optionID) {
            base.PressOption(optionID);
        }

        public void OpenFacebookPage() {
            Application.OpenURL("https://social.example/page/");
        }

        public void Update() {
            if (Input.GetKeyDown(KeyCode.Escape)) { // Select the cover story again
                if (currentPageId == 0){
                    SceneManager.LoadScene("Language");
                }
                else{
                    // LeavePage is called before the id is reset, so it acts on the page being
                    // left rather than page 0.
                    GetCurrentPage().LeavePage();
                    currentPageId = 0;
                    ExecutePage();
                }
                // Returning skips base.Update for the frame in which Escape was handled.
                return;
            }
            base.Update();
        }

        public void DisablePressAnyKeyTexts() {
            canvas.txtPressAnyKeyLandscape.gameObject.SetActive(false);
            canvas.txtPressAnyKeyPortrait.gameObject.SetActive(false);
        }

        public override void Start() {
            base.Start();
            canvas.MakeOptionTextsCentered();
        }
    }
}
