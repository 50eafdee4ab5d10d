/*
 * Each frame, copies ProgressManager's shared common-tween scale uniformly onto this object's
 * local scale.
 */
using UnityEngine;

public class ProgressUICommonScale : MonoBehaviour
{
	private Transform myTransform;
	/// <summary>
	/// Reused buffer, so Update allocates no new vector each frame.
	/// </summary>
	private Vector3 curScaled = new Vector3();

	private void Start()
	{
		myTransform = transform;
	}

	private void Update()
	{
		curScaled.x = ProgressManager.instance.CommonTween_CurrentScale;
		curScaled.y = ProgressManager.instance.CommonTween_CurrentScale;
		curScaled.z = ProgressManager.instance.CommonTween_CurrentScale;

		myTransform.localScale = curScaled;
	}

}
