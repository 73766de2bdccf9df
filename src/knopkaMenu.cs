/*
 * Draws a corner button with IMGUI and a touch on it opens a three-button panel. One panel button
 * loads the "menu" scene, one loads the scene at build index zanovoss, and one closes the panel.
 * Every button rectangle is the captured screen size divided by its own four factors.
 */
using UnityEngine;

[ExecuteInEditMode]
public class knopkaMenu : MonoBehaviour {

	public Texture2D menu10;
	private Rect _menu10;
	public float screenW3, posx3, screenH3, posy3, widt3, heigh3;
	
public	Texture2D	Wmenu;
	private Rect _Wmenu;
	public float screenW4, posx4, screenH4, posy4, widt4, heigh4;
	
public	Texture2D	zanovo1;
	private Rect _zanovo1;
	public float screenW6, posx6, screenH6, posy6, widt6, heigh6;
	
	public	Texture2D	prodol;
	private Rect _prodol;
	public float screenW7, posx7, screenH7, posy7, widt7, heigh7;
	
	
	/// <summary>
	/// Panel state: 0 shows only the menu10 button, 1 shows the three-button panel.
	/// </summary>
	int window;
	public int zanovoss;
	
	// Use this for initialization
	void Start () {
		window = 0;
		
		// Screen size is read only once here, so the rectangles do not follow later resolution
		// changes.
		screenW3 = Screen.width;
		screenH3 = Screen.height;
		screenW4 = Screen.width;
		screenH4 = Screen.height;
		screenW6 = Screen.width;
		screenH6 = Screen.height;
		screenW7 = Screen.width;
		screenH7 = Screen.height;
		
		// On a 1920x1080 screen this gives x≈1669.6, y=43.2, width≈274.3 and height 135, a button
		// near the top-right corner.
		posx3= 1.15f;
		posy3=25f; 		
		widt3=7f;
		heigh3=8f; 
		
		posx4= 3.5f;
		posy4=2.5f; 		
		widt4=7f;
		heigh4=8f; 
		
		posx6= 2.2f;
		posy6=2.5f; 		
		widt6=9f;
		heigh6=8f; 
		
		posx7= 1.6f;
		posy7=2.5f; 		
		widt7=9f;
		heigh7=8f; 	
	}
	
	bool IsTouchContains(Rect area){
     bool touched = false;
     foreach (Touch touch in Input.touches) {
         Vector3 guiTouchPos = touch.position;
         // Touch positions count y from the bottom of the screen, while GUI rectangles count from
         // the top.
         guiTouchPos.y = Screen.height - guiTouchPos.y;
         if (area.Contains(guiTouchPos)) {
             touched = true;
         }
     }
     return touched;
 }
	
	void OnGUI () {
		
		if (window==0) {
			_menu10 = new Rect(screenW3/posx3, screenH3/posy3, screenW3/widt3, screenH3/heigh3);
						GUI.DrawTexture (_menu10, menu10);
					}		
	
	// This check also runs in state 1, testing the last menu10 rectangle even though it is no
	// longer drawn.
	bool touched = IsTouchContains(_menu10);
		 if (touched)
			{				
			window=1;
			}
		
		
		if (window == 1) {
			
			_Wmenu = new Rect(screenW4/posx4, screenH4/posy4, screenW4/widt4, screenH4/heigh4);
						GUI.DrawTexture (_Wmenu, Wmenu);
					
					
			bool touchedMenu = IsTouchContains(_Wmenu);

	       if (touchedMenu) {
	       	Application.LoadLevel("menu");
	       }	
			
			
			
				_zanovo1 = new Rect(screenW6/posx6, screenH6/posy6, screenW6/widt6, screenH6/heigh6);
						GUI.DrawTexture (_zanovo1, zanovo1);				
					
					
			bool touchedRestart = IsTouchContains(_zanovo1);
	       if (touchedRestart) {
	       	Application.LoadLevel(zanovoss);
	       }
			
			_prodol = new Rect(screenW7/posx7, screenH7/posy7, screenW7/widt7, screenH7/heigh7);
						GUI.DrawTexture (_prodol, prodol);
					
					
			bool touchedContinue = IsTouchContains(_prodol);

	        if (touchedContinue) {
				// The next OnGUI pass draws the menu10 button again.
				window=0;
	 }	
					
		}
	
	
		}
}
