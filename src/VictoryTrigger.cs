/*
 * Once any 2D collider enters this trigger, a prompt is drawn at the bottom of the screen, and
 * pressing E then sets entry 3 on TheKeeper's StuffContainer and loads the Overworld through its
 * LevelManager.
 */
using UnityEngine;

public class VictoryTrigger : MonoBehaviour {

	/// <summary>
	/// This is set on the first trigger entry and never cleared, so the prompt and the E key stay
	/// active from then on.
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
				Keeper.GetComponent<StuffContainer>().setBoolTrue(3);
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
			// This is the skin's own Label style, so the size and alignment changes also apply to
			// other labels drawn with it.
			var style = GUI.skin.GetStyle("Label");   
			style.fontSize = 20;
			style.alignment = TextAnchor.UpperCenter;
			var textDimensions = style.CalcSize(new GUIContent(text));

			// Centres the box horizontally, 60 pixels above the bottom edge; for example, an 800
			// px wide screen with 300 px of text gives x = 250.
			var rect = new Rect(Screen.width/2 - textDimensions.x/2, Screen.height - 60, textDimensions.x, textDimensions.y);
			GUI.Box(rect, string.Empty);
			GUI.Label(rect, text, style);
		}
	}
}
