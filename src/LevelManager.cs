/*
 * Loads the scene named by the chosen levels enum member.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour {

	public enum levels { Overworld, Bane4 }

	public void changeLevel(levels level) {
		Application.LoadLevel(level.ToString());
	}
}
