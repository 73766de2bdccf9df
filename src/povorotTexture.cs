/*
 * Draws a texture in a rectangle whose values are the screen size divided by the divisor fields,
 * rotated by angle degrees about the rectangle's centre. Each divisor gives a fraction of the
 * screen: posx 4 puts the left edge a quarter of the way across.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class povorotTexture : MonoBehaviour {
	
	public float angle;
	private Rect mainRect;
	public Texture2D guiTextur;
	private Vector3 centerRotateOfGUI ; 	
	
	public float screenW;
	public float posx;
	
	public float screenH;
	public float posy;
	
	public float widt;
	public float heigh;
		
		
	void Start (){
	screenW = Screen.width;
	screenH = Screen.height;
		
	}
	void OnGUI(){
		mainRect = new Rect( screenW / posx,screenH / posy,screenW / widt,screenH / heigh);
       
		
		
		GUIUtility.RotateAroundPivot(angle, new Vector2(((screenW / posx) + (screenW / widt)/2), ((screenH / posy) + (screenH / heigh)/2)));
       
		GUI.DrawTexture(mainRect, guiTextur);


		
	}
}
