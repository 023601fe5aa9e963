/*
 * Runs the src scripts against the stub engine with xUnit. Each test builds a fresh TheKeeper
 * holding StuffContainer and LevelManager. It also clears Application.loadedLevel, which is static
 * and would otherwise carry a level over from an earlier test. frame stands for one engine frame:
 * it sets the held key and sends Update to the trigger.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests {
	GameObject keeper = new GameObject("TheKeeper");
	StuffContainer stuff;

	public JobTests() {
		stuff = keeper.AddComponent<StuffContainer>();
		keeper.AddComponent<LevelManager>();
		Application.loadedLevel = null;
	}

	static void frame(GameObject trigger, KeyCode? key) {
		Input.pressed = key;
		trigger.SendMessage("Update");
	}

	[Fact]
	public void cameraFollowKeepsTheTargetWithinTheSlackOnX() {
		var player = new GameObject("Player");
		var camera = new GameObject("Camera");
		camera.AddComponent<cameraFollow>().target = player.transform;
		player.transform.position = new Vector3(5, 0, 0);
		camera.SendMessage("Start");
		camera.SendMessage("Update");
		// With the player at 5 the camera settles at 3, two units behind. Moving the player back
		// to 4 keeps it inside that gap, so the camera stays put.
		Assert.Equal(3, camera.transform.position.x);
		player.transform.position = new Vector3(4, 0, 0);
		camera.SendMessage("Update");
		Assert.Equal(3, camera.transform.position.x);
	}

	[Fact]
	public void victoryTriggerSetsSlot3() => victory<VictoryTrigger>(3);

	[Fact]
	public void victoryTriggerBane2SetsSlot2() => victory<VictoryTriggerBane2>(2);

	void victory<T>(int slot) where T : Component, new() {
		var output = new StringWriter();
		Console.SetOut(output);
		var trigger = new GameObject("Victory");
		trigger.AddComponent<T>();
		// Pressing E and drawing before any trigger entry must neither load a level nor print
		// anything.
		frame(trigger, KeyCode.E);
		trigger.SendMessage("OnGUI");
		Assert.Null(Application.loadedLevel);
		trigger.SendMessage("OnTriggerEnter2D", new Collider2D());
		trigger.SendMessage("OnGUI");
		// Only after OnTriggerEnter2D does OnGUI produce output, so both lines come from the entry
		// and the second draw.
		Assert.Equal("Did Trigger\nPress 'E' to play return to the House at (215, 540)\n", output.ToString());
		// A frame without E loads nothing; the following frame with E loads Overworld and marks
		// exactly the given slot.
		frame(trigger, null);
		Assert.Null(Application.loadedLevel);
		frame(trigger, KeyCode.E);
		Assert.Equal("Overworld", Application.loadedLevel);
		Assert.True(stuff.slots[slot]);
		Assert.Single(stuff.slots, true);
	}

	[Fact]
	public void wcTriggerLoadsBane4OnlyWhileInside() {
		var trigger = new GameObject("WCTrigger");
		trigger.AddComponent<WCTrigger>();
		trigger.SendMessage("OnTriggerEnter", new Collider());
		// Leaving again before E is pressed must stop Bane4 from loading.
		trigger.SendMessage("OnTriggerExit", new Collider());
		frame(trigger, KeyCode.E);
		Assert.Null(Application.loadedLevel);
		trigger.SendMessage("OnTriggerEnter", new Collider());
		frame(trigger, KeyCode.E);
		Assert.Equal("Bane4", Application.loadedLevel);
		// Loading Bane4 leaves all four slots false.
		Assert.DoesNotContain(true, stuff.slots);
	}

	[Fact]
	public void bearsetterMakesEveryForwardAndBackwardOnItsObjectEvil() {
		// Set before Start is sent, because the assertion expects both ForwardAndBackward
		// components to be evil after Start.
		stuff.getsetevil = true;
		var bear = new GameObject("Bear");
		bear.AddComponent<bearsetter>();
		var bears = new[] { bear.AddComponent<ForwardAndBackward>(), bear.AddComponent<ForwardAndBackward>() };
		bear.SendMessage("Start");
		Assert.All(bears, b => Assert.True(b.evil));
	}
}
