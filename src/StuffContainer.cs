/*
 * Keeps four boolean slots and an evil flag; setBoolTrue marks one.
 */
using UnityEngine;

public class StuffContainer : MonoBehaviour {

	public bool[] slots = new bool[4];
	public bool getsetevil;

	public void setBoolTrue(int slot) {
		slots[slot] = true;
	}
}
