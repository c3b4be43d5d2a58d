/// <summary>
/// Static buy forwards the cost to the nw_shop_UA_cs component that Main fetches from this object
/// into a static field.
/// </summary>
[System.Serializable]
public class jscs : UnityEngine.MonoBehaviour {
	[System.NonSerialized]
	public static nw_shop_UA_cs nw_shop_UA_cs;

	public static void buy(int cost) => nw_shop_UA_cs.buy(cost);

	public override void Main() => nw_shop_UA_cs = (nw_shop_UA_cs)(object)((UnityEngine.Component)this).GetComponent("nw_shop_UA_cs");
}
