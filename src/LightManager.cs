/*
 * Switches a list of objects active or inactive together, applying the serialized starting state
 * on Awake and flipping it on each key press.
 */
using UnityEngine;

public class LightManager : MonoBehaviour
{
	[SerializeField]
	GameObject[] objects;

	[SerializeField]
	bool objectsState;

	[SerializeField]
	KeyCode key = KeyCode.E;

	void Awake()
	{
		ToggleObjectStates(objectsState);
	}

	void ToggleObjectStates(bool state)
	{
		for (int i = 0, iLen = objects.Length; i < iLen; i++)
		{
			objects[i].active = state;
		}
	}

	void Update()
	{
		if (Input.GetKeyDown(key))
		{
			ToggleObjectStates(objectsState = !objectsState);	
		}
	}	
}
