/*
 * Rotates the attached object every frame about its x and y axes at rates set in the Inspector.
 */
using UnityEngine;

public class SunControl : MonoBehaviour {

    [Range (-10, 10)]
    public float sunRotationSpeed_x;
    [Range (-10, 10)]
    public float sunRotationSpeed_y;

    // Update is called once per frame
    void Update () {
        // Scaled by deltaTime, the rates are degrees per second, and the z rotation is left alone.
        this.gameObject.transform.Rotate (sunRotationSpeed_x * Time.deltaTime,
            sunRotationSpeed_y * Time.deltaTime,
            0);
    }
}
