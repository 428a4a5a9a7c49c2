/*
 * Hides every renderer under a chosen object while a collider is inside this object's trigger, and
 * shows them again on exit.
 */
using UnityEngine;

public class DisableObjects : MonoBehaviour 
{
	public GameObject theObject;
	
	private Renderer[] renders;
	
	// Use this for initialization
	void Start () 
	{
		// Renderers are collected once and include theObject's own renderer, so renderers added
		// later are not toggled.
		Component[] components = theObject.transform.GetComponentsInChildren(typeof(Renderer));
		renders = new Renderer[components.Length];
		for (int i = 0; i < components.Length; i++)
			renders[i] = components[i] as Renderer;
		
		if (renders == null) renders = new Renderer[0];
	}
	
	// Disable on trigger enter
	void OnTriggerEnter()
	{
		foreach(Renderer r in renders)
			r.enabled = false;
	}
	
	// Enable on trigger exit
	void OnTriggerExit()
	{
		foreach(Renderer r in renders)
			r.enabled = true;
	}
}
