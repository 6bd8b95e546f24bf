// Stand-in for NGUI (Tasharen Entertainment's UI asset for Unity), which is not served here:
// a plain label and scroll bar, as components, with only what QuestWindowC sets.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UIScrollBar : MonoBehaviour
{
	public float scrollValue;
}
