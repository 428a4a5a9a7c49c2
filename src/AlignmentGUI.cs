/*
 * Rescales legacy GUITexture and GUIText elements from a reference resolution to the current
 * screen. Each method stores the reference size divided by the actual screen size in ratioValue,
 * then divides positions and sizes by it. Each call rescales the current values, so repeated calls
 * compound.
 */
using UnityEngine;

public static class AlignmentGUI {

	private static Vector2 ratioValue;


	
	public static void ThisObjectCalculate(GameObject GO, float screenWidth,float screenHeight){
			
			// Ratio example: a 1920x1080 reference on a 960x540 screen gives 2 and 2, so an inset
			// x of 100 becomes 50.
			ratioValue.x=screenWidth/Screen.width;
			ratioValue.y=screenHeight/Screen.height;
			if (GO.guiTexture!= null){
				
				GO.guiTexture.pixelInset = new Rect (
					GO.guiTexture.pixelInset.x / ratioValue.x,GO.guiTexture.pixelInset.y / ratioValue.y,
					GO.guiTexture.pixelInset.width / ratioValue.x,GO.guiTexture.pixelInset.height / ratioValue.y);
			
			}
			
			if (GO.guiText!= null){
				GO.guiText.pixelOffset = new Vector2(GO.guiText.pixelOffset.x/ratioValue.x,GO.guiText.pixelOffset.y/ratioValue.y);
				// Font size follows only the vertical ratio and is truncated to an integer.
				GO.guiText.fontSize = (int)(GO.guiText.fontSize/ratioValue.y);
			
			}
	}
	
	

		
		public static void AllObjectsCalculate(float screenWidth,float screenHeight){


        ratioValue.x = screenWidth / Screen.width;
			ratioValue.y=screenHeight/Screen.height;
			
			GUITexture[] textures =  Object.FindObjectsOfType(typeof(GUITexture)) as GUITexture[];
		
			GUIText[] texts = Object.FindObjectsOfType(typeof(GUIText)) as GUIText[];
		
		foreach (GUITexture texture in textures)
		{
			    
			
			    texture.pixelInset = new Rect (
					texture.pixelInset.x / ratioValue.x,
					texture.pixelInset.y / ratioValue.y,
					texture.pixelInset.width / ratioValue.x,
					texture.pixelInset.height / ratioValue.y);

			
		}
		foreach(GUIText text in texts)
		{



				text.pixelOffset = new Vector2(text.pixelOffset.x/ratioValue.x,text.pixelOffset.y/ratioValue.y);

				text.fontSize = (int)(text.fontSize/ratioValue.y);


		}
		

	}
	
}
