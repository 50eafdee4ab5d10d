using UnityEngine;

public class ProgressManager : MonoBehaviour
{
	public static ProgressManager instance;

	/// <summary>
	/// The common UI pulse, swinging between 1.0 and 1.1, one second each way.
	/// </summary>
	public float CommonTween_CurrentScale = 1.0f;

	private float tweenTime;

	void Awake()
	{
		instance = this;
	}

	void Update()
	{
		tweenTime = (tweenTime + Time.unscaledDeltaTime) % 2.0f;
		CommonTween_CurrentScale = 1.0f + 0.1f * (tweenTime < 1.0f ? tweenTime : 2.0f - tweenTime);
	}
}
