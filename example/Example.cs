// The start: plays the engine's part for one scene of the four scripts, 10 frames a second for 5 s.
using System;
using System.Numerics;
using UnityEngine;

var camera = new GameObject ();
var cameraControl = camera.AddComponent<CameraControl> ();
(cameraControl.cameraMoveSpeed_x, cameraControl.cameraMoveSpeed_y, cameraControl.cameraMoveSpeed_z) = (1f, 0.5f, 2f);
var clouds = new GameObject ();
var cloudsControl = clouds.AddComponent<CloudsControl> ();
(cloudsControl.cloudsMoveSpeed_x, cloudsControl.cloudsMoveSpeed_z) = (2f, -1f);
var sun = new GameObject ();
var sunControl = sun.AddComponent<SunControl> ();
(sunControl.sunRotationSpeed_x, sunControl.sunRotationSpeed_y) = (10f, 5f);
var fire = new GameObject ();
var fireLight = fire.AddComponent<Light> ();
fire.AddComponent<FireLightControl> ();

// Start goes to every object before the first Update, as the engine does, and this array order is
// also the order in which each frame updates them.
GameObject[] scene = { camera, clouds, sun, fire };
foreach (var gameObject in scene)
    gameObject.SendMessage ("Start");
Time.deltaTime = 0.1f;
for (int frame = 1; frame <= 50; frame++) {
    // Time is set from the frame count, so frame 10 reads 1 s and frame 50 reads 5 s, while
    // deltaTime stays 0.1 s throughout.
    Time.time = frame * Time.deltaTime;
    foreach (var gameObject in scene)
        gameObject.SendMessage ("Update");
    // Prints once per simulated second; the sun's entry is where its own z axis points in the
    // world.
    if (frame % 10 == 0)
        Console.WriteLine ($"{Time.time:0}s camera {camera.transform.position:0.00} clouds {clouds.transform.position:0.00} " +
            $"sun faces {Vector3.Transform (Vector3.UnitZ, sun.transform.rotation):0.00} fire {fireLight.intensity:0.00}");
}
