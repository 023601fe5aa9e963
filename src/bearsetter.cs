/*
 * On start, copies getsetevil from TheKeeper's StuffContainer into each ForwardAndBackward
 * component on this object.
 */
using UnityEngine;

public class bearsetter : MonoBehaviour {

	private GameObject keeper;
	private ForwardAndBackward[] children;

	void Start(){ 
		keeper = GameObject.Find("TheKeeper");
		children = GetComponents<ForwardAndBackward>();
		foreach(ForwardAndBackward a in children) {
			
			a.setEvil(keeper.GetComponent<StuffContainer> ().getsetevil);
		}
	}

	void Update () {
	
	}
}
