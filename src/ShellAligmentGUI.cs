/*
 * Rescales all scene GUI elements once at start from the inspector's reference resolution.
 */
using UnityEngine;

public class ShellAligmentGUI : MonoBehaviour {

	public float screenWidth;
	public float screenHeight;
	
	void Start () 
	{
		AlignmentGUI.AllObjectsCalculate(screenWidth,screenHeight);
	}

}
