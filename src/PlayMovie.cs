/*
 * Plays the MovieTexture on this object's material at start when a renderer exists, also in edit
 * mode.
 */
using UnityEngine;

[ExecuteInEditMode]

public class PlayMovie : MonoBehaviour
{
		public Renderer _renderer;
		
		
		void Awake ()
		{
		
				_renderer = renderer;

		}
		void Start ()

		{
				if (_renderer == null) {
						return;
				} else {
					
						((MovieTexture)renderer.material.mainTexture).Play ();
						
				}
		}
		

		
		
		
		
}
