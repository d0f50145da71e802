/*
 * Drifts the attached object horizontally at fixed x and z speeds set in the Inspector.
 */
using UnityEngine;

public class CloudsControl : MonoBehaviour {

    [Range (-10, 10)]
    public float cloudsMoveSpeed_x;
    [Range (-10, 10)]
    public float cloudsMoveSpeed_z;

    // Update is called once per frame
    void Update () {
        // A zero y step keeps the height unchanged.
        this.gameObject.transform.Translate (cloudsMoveSpeed_x * Time.deltaTime,
            0f,
            cloudsMoveSpeed_z * Time.deltaTime);
    }
}
