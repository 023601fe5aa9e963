/*
 * Holds a public evil flag, settable directly or through setEvil.
 */
using UnityEngine;

public class ForwardAndBackward : MonoBehaviour {

	public bool evil;

	public void setEvil(bool evil) {
		this.evil = evil;
	}
}
