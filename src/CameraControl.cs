/*
 * Moves the attached object every frame at fixed per-axis speeds set in the Inspector.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour {
    [Range (-10, 10)]
    public float cameraMoveSpeed_x;
    [Range (-10, 10)]
    public float cameraMoveSpeed_y;
    [Range (-10, 10)]
    public float cameraMoveSpeed_z;
    // Update is called once per frame
    void Update () {
        // Scaling by deltaTime makes each speed units per second along the object's local axes,
        // independent of frame rate.
        this.gameObject.transform.Translate (cameraMoveSpeed_x * Time.deltaTime,
            cameraMoveSpeed_y * Time.deltaTime,
            cameraMoveSpeed_z * Time.deltaTime);
    }
}
