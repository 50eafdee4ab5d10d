using UnityEngine;

public class ProgressGlobalData : MonoBehaviour
{
	public static ProgressGlobalData instance;

	/// <summary>
	/// Picks the text that the localized getters of the xml rows return.
	/// </summary>
	public GameLanguege lang;

	void Awake()
	{
		instance = this;
	}
}
