/*
 * Moves the camera on x only, keeping it within jiggleroom of the target.
 */
using UnityEngine;
public class cameraFollow : MonoBehaviour {

	public Transform target;

	public float jiggleroom;

	void Start () 
	{
		// Overrides any Inspector value.
		jiggleroom = 2f;
	}
	
	void Update () 
	{
		Vector3 newcam = this.gameObject.transform.position;
		Vector3 actor = target.transform.position;
		if( Mathf.Abs(newcam.x - actor.x) >= jiggleroom)
		{
			// For example, with the camera at 0, the target at 5 and a room of 2, the camera moves
			// to 3.
			newcam.x = actor.x + (newcam.x < actor.x ? -jiggleroom : jiggleroom);
		}
		this.gameObject.transform.position = newcam;
	}
}
