using UnityEngine;

public class FireLightControl : MonoBehaviour {
    private Light fireLight;
    private float randomValue;

    [Range (0, 8)]
    public float minIntensity = 1.5f;
    [Range (0, 8)]
    public float maxIntensity = 2.5f;

    // Start is called before the first frame update
    void Start () {
        fireLight = GetComponent<Light> ();
        // A random row of the noise field keeps several fires from flickering in step.
        randomValue = Random.Range (0f, 65000f);
    }

    // Update is called once per frame
    void Update () {
        // Perlin noise changes smoothly over time, so brightness glides between min and max
        // instead of jumping.
        fireLight.intensity = Mathf.Lerp (minIntensity, maxIntensity, Mathf.PerlinNoise (randomValue, Time.time));
    }
}
