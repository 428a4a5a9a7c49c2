/*
 * Quits the application when a click begun on this collider is released.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {


	void OnMouseUp () {

		Application.Quit();

	}
	
}
