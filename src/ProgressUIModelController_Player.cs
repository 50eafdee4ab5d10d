/*
 * Positions and spins a progress-screen character model: InitCharacter moves it to a fixed world
 * spot, SetRotation adds yaw, and ChangeLayers relayers a whole hierarchy.
 */
using UnityEngine;

public class ProgressUIModelController_Player : MonoBehaviour
{
	private Transform myTransform;

	private Vector3 bufferVector3 = new Vector3();

	void Start()
	{
		myTransform = transform;
	}

	void Update()
	{
	}

	/// <summary>
	/// Needs Start to have cached myTransform first; _costumeID is not used.
	/// </summary>
	public void InitCharacter(int _costumeID)
	{
		myTransform.position = new Vector3(0.0f, 0.4f, 16.0f);
	}


	public void InitCharacter(int _charID, int _helmet, int _armor, int _weapon)
	{
	}

	public void SetRotation(float _added)
	{
		bufferVector3.x = 0;
		bufferVector3.y = _added;
		bufferVector3.z = 0;
		myTransform.eulerAngles += bufferVector3;
	}

	public static void ChangeLayers(GameObject go, int layer)
	{
		go.layer = layer;
		foreach (Transform child in go.transform)
			ChangeLayers(child.gameObject, layer);
	}
}
