/*
 * Checks each script's result by running it through Play: Start once per object, then Update every
 * 0.1 s frame, with an optional check after each frame. Vectors are compared within a thousandth
 * by Near.
 */
using System;
using System.Linq;
using System.Numerics;
using UnityEngine;
using Xunit;

// Each test drives the scripts as the engine does: Start once, then Update each frame of 0.1 s.
public class JobTests {
    /// <summary>
    /// Time is static, so it is reset here or the clock would carry over from an earlier Play; it
    /// is advanced before Update, so the first Update sees 0.1 s.
    /// </summary>
    static void Play (int frames, GameObject[] scene, Action afterFrame = null) {
        (Time.time, Time.deltaTime) = (0f, 0.1f);
        foreach (var gameObject in scene)
            gameObject.SendMessage ("Start");
        for (int frame = 0; frame < frames; frame++) {
            Time.time += Time.deltaTime;
            foreach (var gameObject in scene)
                gameObject.SendMessage ("Update");
            afterFrame?.Invoke ();
        }
    }

    static void Near (Vector3 expected, Vector3 actual) => Assert.True (Vector3.Distance (expected, actual) < 1e-3f);

    [Fact]
    public void CameraMovesSpeedTimesTimeAlongItsOwnAxes () {
        var camera = new GameObject ();
        var control = camera.AddComponent<CameraControl> ();
        (control.cameraMoveSpeed_x, control.cameraMoveSpeed_y, control.cameraMoveSpeed_z) = (1f, 2f, 3f);
        // A quarter turn about y: its own x is world -z, its own z is world x.
        camera.transform.rotation = Quaternion.CreateFromAxisAngle (Vector3.UnitY, MathF.PI / 2);
        Play (20, [camera]);
        // 20 frames are 2 s, so the camera moves (2, 4, 6) along its own axes, and the quarter
        // turn maps that to world (6, 4, -2).
        Near (new Vector3 (6f, 4f, -2f), camera.transform.position);
    }

    [Fact]
    public void CloudsDriftAlongXAndZAndKeepTheirHeight () {
        var clouds = new GameObject ();
        var control = clouds.AddComponent<CloudsControl> ();
        (control.cloudsMoveSpeed_x, control.cloudsMoveSpeed_z) = (2f, -1f);
        clouds.transform.position = new Vector3 (0f, 5f, 0f);
        Play (10, [clouds]);
        Near (new Vector3 (2f, 5f, -1f), clouds.transform.position);
    }

    [Fact]
    public void SunAtTenDegreesASecondTurnsAQuarterIn9Seconds () {
        var sun = new GameObject ();
        sun.AddComponent<SunControl> ().sunRotationSpeed_x = 10f;
        // 90 frames are 9 s at 10 degrees a second, a 90 degree turn about x, which carries the z
        // axis onto -y.
        Play (90, [sun]);
        Near (-Vector3.UnitY, Vector3.Transform (Vector3.UnitZ, sun.transform.rotation));
    }

    [Fact]
    public void FiresFlickerWithinTheirRangeAndNotAlike () {
        GameObject[] fires = [new (), new ()];
        var lights = fires.Select (fire => fire.AddComponent<Light> ()).ToArray ();
        foreach (var fire in fires)
            fire.AddComponent<FireLightControl> ();
        // Zero lies outside 1.5 to 2.5, so the first frame's change check cannot fail once its
        // range check passes.
        float[] before = [0f, 0f];
        Play (50, fires, () => {
            Assert.NotEqual (lights[0].intensity, lights[1].intensity);
            for (int i = 0; i < 2; i++) {
                Assert.InRange (lights[i].intensity, 1.5f, 2.5f);
                Assert.NotEqual (before[i], lights[i].intensity);
                before[i] = lights[i].intensity;
            }
        });
    }
}
