/*
 * Same flow as the other return trigger: after any 2D collider enters, an on-screen prompt appears
 * and E sets entry 2 on TheKeeper's StuffContainer before LevelManager switches to the Overworld.
 */
using UnityEngine;

public class VictoryTriggerBane2 : MonoBehaviour {

	/// <summary>
	/// This latches true on entry and has no reset, so leaving the trigger does not hide the
	/// prompt.
	/// </summary>
	private bool backToOverWorld = false;
	private string text = "Press 'E' to play return to the House";
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.E) && backToOverWorld)
		{
			GameObject Keeper = GameObject.Find("TheKeeper");
			if(backToOverWorld)
			{
				Keeper.GetComponent<StuffContainer>().setBoolTrue(2);
			}
			Keeper.GetComponent<LevelManager> ().changeLevel (LevelManager.levels.Overworld);
		}
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		Debug.Log ("Did Trigger");
		backToOverWorld = true;
	}
	void OnGUI()
	{
		// Make a background box
		if (backToOverWorld) {
			var style = GUI.skin.GetStyle("Label");   
			style.fontSize = 20;
			style.alignment = TextAnchor.UpperCenter;
			var textDimensions = style.CalcSize(new GUIContent(text));

			// The box width and height come from the measured text, so it grows with the message.
			var rect = new Rect(Screen.width/2 - textDimensions.x/2, Screen.height - 60, textDimensions.x, textDimensions.y);
			GUI.Box(rect, string.Empty);
			GUI.Label(rect, text, style);
		}
	}
}
