using UnityEngine;

public class cameraTest : MonoBehaviour
{

    public GameObject targetPosition;

    public Vector3 distPosition; //カメラからターゲットの距離

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // World-space offset; it does not rotate with the target.
        transform.position = targetPosition.transform.position + distPosition; //ターゲットの位置＋カメメラとターゲットの距離
        // Aim after moving, using this frame's position.
        transform.LookAt(targetPosition.transform);  //カメラが常にターゲットの方に向くようにする
    }
}
