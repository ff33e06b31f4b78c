/*
 * Page whose only override forwards option execution to the base IHS_Page.
 */
using UnityEngine;
using UnityEngine.UI;

public class TD_PageX : IHS_Page
{
    public override void ExecuteOption(int optionID)
    {
        base.ExecuteOption(optionID);
    }
}
