// Plays Unity's part: the scene, Start, and a frame a line of input.
using System;
using UnityEngine;

// Builds a walker and a door, then runs one frame per console line, with that line as the pressed
// button.
var walker = new GameObject();
walker.transform.position = new(0, 1, 0);
var controller = walker.AddComponent<CharacterController>();
Camera.main = walker.AddComponent<Camera>();
var walk = walker.AddComponent<FPSWalker>();
var door = new GameObject();
door.AddComponent<AudioSource>();
var doors = door.AddComponent<Doors>();
doors.doorL = new();
doors.doorR = new();
doors.Start();
var inside = false;
while ((Input.pressed = Console.ReadLine()) != null) {
	walk.FixedUpdate();
	var z = walker.transform.position.z;
	// Fires enter or exit only when z crosses the open band 4 < z < 6, so 3.9 then 4.1 gives one
	// enter.
	if (inside != (z > 4 && z < 6)) {
		inside = !inside;
		if (inside) doors.OnTriggerEnter(controller); else doors.OnTriggerExit(controller);
	}
	doors.Update();
	Console.WriteLine($"walker {walker.transform.position}, doors {doors.doorL.localPosition.z} {doors.doorR.localPosition.z}");
}
