// The start: plays the Unity engine's part for the scripts in src/. Reads standard input, a frame a
// line: "E" holds E down, "enter NAME" and "exit NAME" send the trigger messages to NAME, "x N"
// moves the player. The argument "evil" sets TheKeeper's getsetevil.
using System;
using System.Linq;
using UnityEngine;

var keeper = new GameObject("TheKeeper");
var stuff = keeper.AddComponent<StuffContainer>();
keeper.AddComponent<LevelManager>();
stuff.getsetevil = args.Contains("evil");
var player = new GameObject("Player");
var collider = player.AddComponent<Collider>();
var collider2D = player.AddComponent<Collider2D>();
var camera = new GameObject("Camera");
camera.AddComponent<cameraFollow>().target = player.transform;
var bear = new GameObject("Bear");
bear.AddComponent<bearsetter>();
var bears = new[] { bear.AddComponent<ForwardAndBackward>(), bear.AddComponent<ForwardAndBackward>() };
new GameObject("VictoryTrigger").AddComponent<VictoryTrigger>();
new GameObject("VictoryTriggerBane2").AddComponent<VictoryTriggerBane2>();
new GameObject("WCTrigger").AddComponent<WCTrigger>();

void send(string message) {
	foreach (var o in GameObject.all) o.SendMessage(message);
}
send("Start");
foreach (var b in bears) Console.WriteLine("bear evil: " + b.evil);
string line;
while ((line = Console.ReadLine()) != null) {
	var words = line.Split(' ');
	Input.pressed = line == "E" ? KeyCode.E : null;
	if (words[0] == "enter") {
		GameObject.Find(words[1]).SendMessage("OnTriggerEnter", collider);
		GameObject.Find(words[1]).SendMessage("OnTriggerEnter2D", collider2D);
	}
	if (words[0] == "exit") GameObject.Find(words[1]).SendMessage("OnTriggerExit", collider);
	if (words[0] == "x") player.transform.position = new Vector3(float.Parse(words[1]), 0, 0);
	send("Update");
	send("OnGUI");
	Console.WriteLine("camera x: " + camera.transform.position.x + ", slots: " + string.Join(" ", stuff.slots));
}
