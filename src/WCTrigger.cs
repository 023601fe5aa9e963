/*
 * Shows a prompt while a 3D collider is inside this trigger and hides it on exit; pressing E
 * during that time loads Bane4 without setting any StuffContainer entry.
 */
using UnityEngine;

public class WCTrigger : MonoBehaviour {

	private bool textShow = false;
	private string text = "Press 'E' to play in the bathroom.";
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The E key works only while textShow is true, so it has no effect once the collider has
		// left.
		if (Input.GetKeyDown (KeyCode.E) && textShow)
		{
			GameObject Keeper = GameObject.Find("TheKeeper");
			Debug.Log("change already");
			Keeper.GetComponent<LevelManager> ().changeLevel (LevelManager.levels.Bane4);
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		textShow = true;
	}
	void OnTriggerExit(Collider other)
	{
		// This clears the prompt, unlike the victory triggers, whose flag stays set.
		textShow = false;
	}
	void OnGUI()
	{
		// Make a background box
		if (textShow) {
			var style = GUI.skin.GetStyle("Label");   
			style.fontSize = 20;
			style.alignment = TextAnchor.UpperCenter;
			var textDimensions = style.CalcSize(new GUIContent(text));

			var rect = new Rect(Screen.width/2 - textDimensions.x/2, Screen.height - 60, textDimensions.x, textDimensions.y);
			GUI.Box(rect, string.Empty);
			GUI.Label(rect, text, style);
		}
	}
}
