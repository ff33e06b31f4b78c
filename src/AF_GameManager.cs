/*
 * Holds three story flags that After Funeral pages set, then read to branch.
 */
using UnityEngine;
using UnityEngine.UI;

public class AF_GameManager : IHS_GameManager
{
    public bool bDidWeGetCandles;
    public bool bDidDemonThrowTantrumAtMidnight;
    public bool bDidWeBringCoffin;

}
