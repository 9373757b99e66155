// The start: builds the scene and plays Unity's part.
using System;
using UnityEngine;

GameObject player = new GameObject { tag = "Player" };
seatCreator creator = new GameObject().AddComponent<seatCreator>();
creator.seat = new GameObject();
creator.leg = new GameObject { tag = "Leg" };
creator.position = new Transform[6];
creator.seatCount = new Vector2[6];
// Six seat blocks placed 8 units apart along x (0, 8, …, 40), each with a seatCount of (5, 10).
for (int a = 0; a < 6; a ++) {
	creator.position[a] = new GameObject().transform;
	creator.position[a].position = new Vector3(a * 8, 0, 0);
	creator.seatCount[a] = new Vector2(5, 10);
}
creator.seatDistance = new Vector3(0.5f, 0.25f, 1);

GameObject movie = new GameObject();
screenResize resize = movie.AddComponent<screenResize>();
resize.av = movie.AddComponent<AVProWindowsMediaMovie>();
// args[0] and args[1] give the video size; the test passes 2520 and 1080, an aspect ratio of 7/3.
resize.av.width = int.Parse(args[0]);
resize.av.height = int.Parse(args[1]);
resize.screens = new GameObject[] { new GameObject(), new GameObject() };

GameObject camera = new GameObject();
ScreenOverlay overlay = camera.AddComponent<ScreenOverlay>();
camera.AddComponent<fadeIn>();

// Nothing else calls Awake, so it is sent by hand before any frame; SendMessage reaches every
// component on that object with such a method.
creator.gameObject.SendMessage("Awake");
movie.SendMessage("Awake");
// One fixed 0.25 second step, so all five frames see the same deltaTime.
Time.deltaTime = 0.25f;
for (int frame = 0; frame < 5; frame ++) {
	movie.SendMessage("Update");
	camera.SendMessage("Update");
	Console.WriteLine("intensity: " + overlay.intensity + (overlay.enabled ? "" : ", overlay off"));
}
foreach (GameObject screen in resize.screens)
	Console.WriteLine("screen scale: " + screen.transform.localScale);

int seat = int.Parse(args[2]);
creator.movePlayer(seat);
Console.WriteLine("seats: " + Array.FindAll(creator.seatArr, s => s != null).Length);
// legs[0] is the prefab.
GameObject[] legs = GameObject.FindGameObjectsWithTag("Leg");
// The stub's scene list keeps creation order, so the last leg found is the last one created.
Console.WriteLine("legs: " + (legs.Length - 1) + ", last: " + legs[legs.Length - 1].transform.position);
Console.WriteLine("seat " + seat + ": " + creator.seatArr[seat].transform.position + ", player: " + player.transform.position);
