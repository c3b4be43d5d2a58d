// Stand-in for the game's in-app purchase component (billing), which jscs fetches from the game's
// GameObject. It completes no purchase: it answers unpaid. Only a test's own call (PayNextPurchase)
// makes the next purchase paid, which then sets PlayerPrefs "SV_buy" to the gold bought.
using UnityEngine;

public class nw_shop_UA_cs : MonoBehaviour
{
    static bool nextPaid;

    public static void PayNextPurchase() => nextPaid = true;

    public void buy(int cost)
    {
        Debug.Log("[billing] purchase of " + cost + (nextPaid ? " paid" : " not paid"));
        if (nextPaid) PlayerPrefs.SetInt("SV_buy", cost);
        nextPaid = false;
    }
}
