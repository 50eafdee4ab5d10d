// Stand-in for NGUI's UILabel, not NGUI itself: only the text that the scripts set.
public class UILabel : UnityEngine.MonoBehaviour
{
    public string text;
}
