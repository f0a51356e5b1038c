using UnityEngine;

public class GameOverGuiClick : MonoBehaviour {
	
	public static int guiDepth = 1;
	private float en;
	private float boy;
	
	
	// Use this for initialization
	void Start () {
		en=Screen.width;
		boy=Screen.height;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnGUI()
	{
		if (GameController.Instance.playerDead)
		{
			
			GUI.depth = guiDepth;
			guiDepth = 5;
			
			GUIStyle style = new GUIStyle();
			
			if (GUI.Button(new Rect(0, 0, en, boy), string.Empty, style))
			{
			}
		}
	}
}
