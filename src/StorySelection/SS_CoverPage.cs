/*
 * A cover page that keeps the base start and leave behavior but ignores every option press.
 */
using UnityEngine;

namespace StorySelection {
    public class SS_CoverPage : IHS_Page {

        public override void StartPage() {
            base.StartPage();
        }

        public override void LeavePage() {
            base.LeavePage();
        }

        public override void ExecuteOption(int optionID) {
            return;
        }
    }
}
