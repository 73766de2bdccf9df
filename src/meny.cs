/*
 * Draws a paged level-select menu with immediate-mode GUI, sizing and placing every button as a
 * fraction of the screen size recorded when the component starts. Start stores the screen
 * dimensions in each rect group, hides the menu and sets the page to 0. OnGUI then, only while kn
 * is true, draws the page selected by window. Navigation buttons only change window, and level
 * buttons load a scene named уровень followed by the level number. A level button works only when
 * the integer saved under LevelSave is at least that level's number, and it is covered by a closed
 * texture otherwise.
 */
using UnityEngine;

/// <summary>
/// ExecuteInEditMode makes Start and OnGUI run outside play mode as well, so the menu is laid out
/// and drawn in the editor too.
/// </summary>
[ExecuteInEditMode()]
public class meny : MonoBehaviour {
	
	/// <summary>
	/// Drawn over a level button's rect when that level is locked. It comes after the open texture
	/// in draw order, so it covers it.
	/// </summary>
	public Texture2D closed;
	/// <summary>
	/// Background for every level button, drawn first whether or not the level is unlocked.
	/// </summary>
	public Texture2D open;
	/// <summary>
	/// Current menu page. 0 is the start page, 1 holds levels 1–8, 3 holds levels 9–16, 4 holds
	/// levels 17–24 and 5 holds level 25. These are the only values assigned, and any other value
	/// makes OnGUI draw nothing.
	/// </summary>
	private int window;
	/// <summary>
	/// Navigation textures: игра opens page 1, выход quits, назад steps back a page and вперед
	/// steps forward a page.
	/// </summary>
	public Texture2D игра, выход, назад, вперед;
	/// <summary>
	/// Each numbered group describes one button rect. screenW and screenH hold the screen size
	/// taken in Start, and posx, posy, widt and heigh are divisors, so x = screenW/posx, width =
	/// screenW/widt, and y and height follow the same pattern. On a 1920x1080 screen, posx 4 and
	/// widt 8 give x 480 and width 240. A divisor of zero gives an infinite coordinate, so every
	/// group a page draws needs nonzero divisors set in the Inspector.
	/// </summary>
	public float screenW, posx, screenH, posy, widt, heigh;
	public float screenW1, posx1, screenH1, posy1, widt1, heigh1;
	public float screenW2, posx2, screenH2, posy2, widt2, heigh2;
	public float screenW3, posx3, screenH3, posy3, widt3, heigh3;
	public float screenW4, posx4, screenH4, posy4, widt4, heigh4;
	public float screenW5, posx5, screenH5, posy5, widt5, heigh5;
	public float screenW6, posx6, screenH6, posy6, widt6, heigh6;
	public float screenW7, posx7, screenH7, posy7, widt7, heigh7;
	public float screenW8, posx8, screenH8, posy8, widt8, heigh8;
	public float screenW9, posx9, screenH9, posy9, widt9, heigh9;
	public float screenW10, posx10, screenH10, posy10, widt10, heigh10;
	public float screenW11, posx11, screenH11, posy11, widt11, heigh11;
	/// <summary>
	/// A group's suffix is a layout slot, not a level number. Levels 1–6 use groups 3–8, levels 7–8
	/// use 10–11, levels 9–10 use 12–13, levels 11–16 use 17–22, levels 17–24 use 24–31 and level
	/// 25 uses 34.
	/// </summary>
	public float screenW12, posx12, screenH12, posy12, widt12, heigh12;
	public float screenW13, posx13, screenH13, posy13, widt13, heigh13;
	public float screenW14, posx14, screenH14, posy14, widt14, heigh14;
	
	public float screenW16, posx16, screenH16, posy16, widt16, heigh16;
	public float screenW17, posx17, screenH17, posy17, widt17, heigh17;
	public float screenW18, posx18, screenH18, posy18, widt18, heigh18;
	public float screenW19, posx19, screenH19, posy19, widt19, heigh19;
	public float screenW20, posx20, screenH20, posy20, widt20, heigh20;
	public float screenW21, posx21, screenH21, posy21, widt21, heigh21;
	public float screenW22, posx22, screenH22, posy22, widt22, heigh22;
	public float screenW23, posx23, screenH23, posy23, widt23, heigh23;
	public float screenW24, posx24, screenH24, posy24, widt24, heigh24;
	public float screenW25, posx25, screenH25, posy25, widt25, heigh25;
	public float screenW26, posx26, screenH26, posy26, widt26, heigh26;
	public float screenW27, posx27, screenH27, posy27, widt27, heigh27;
	public float screenW28, posx28, screenH28, posy28, widt28, heigh28;
	public float screenW29, posx29, screenH29, posy29, widt29, heigh29;
	public float screenW30, posx30, screenH30, posy30, widt30, heigh30;
	public float screenW31, posx31, screenH31, posy31, widt31, heigh31;
	public float screenW32, posx32, screenH32, posy32, widt32, heigh32;
	public float screenW33, posx33, screenH33, posy33, widt33, heigh33;
	public float screenW34, posx34, screenH34, posy34, widt34, heigh34;
	
	public float screenW37, posx37, screenH37, posy37, widt37, heigh37;
	
	/// <summary>
	/// Master switch for the whole menu: while it is false, OnGUI neither draws nor handles clicks.
	/// Start clears it, so it must be set true after Start has run for the menu to appear.
	/// </summary>
	public bool kn;
	
	// Use this for initialization
	void Start () {
		// Clearing it here overrides any value set in the Inspector, so the menu always begins
		// hidden.
		kn = false;
		// The screen size is read only once. These public fields lose any Inspector value here,
		// and a later change of resolution or window size does not move the buttons until Start
		// runs again.
		screenW = Screen.width; 
		screenH = Screen.height;
		
		screenW1 = Screen.width; 
		screenH1 = Screen.height;
		
		screenW2 = Screen.width; 
		screenH2 = Screen.height;
		
		screenW3 = Screen.width; 
		screenH3 = Screen.height;
		
		screenW4 = Screen.width; 
		screenH4 = Screen.height;
		
		screenW5 = Screen.width; 
		screenH5 = Screen.height;
		screenW6 = Screen.width; 
		screenH6 = Screen.height;		
	    screenW7 = Screen.width; 
		screenH7 = Screen.height;
		
		screenW8 = Screen.width; 
		screenH8 = Screen.height;
		screenW9 = Screen.width; 
		screenH9 = Screen.height;
		screenW10 = Screen.width; 
		screenH10 = Screen.height;
		
		screenW11 = Screen.width; 
		screenH11 = Screen.height;
		screenW12 = Screen.width; 
		screenH12 = Screen.height;
		screenW13 = Screen.width; 
		screenH13 = Screen.height;
		
		screenW14 = Screen.width; 
		screenH14 = Screen.height;
		
		screenW16 = Screen.width; 
		screenH16 = Screen.height;
		
		screenW17 = Screen.width; 
		screenH17 = Screen.height;
		screenW18 = Screen.width; 
		screenH18 = Screen.height;
		
		screenW19 = Screen.width; 
		screenH19 = Screen.height;
		
		screenW20 = Screen.width; 
		screenH20 = Screen.height;
		screenW21 = Screen.width; 
		screenH21 = Screen.height;
		screenW22 = Screen.width; 
		screenH22 = Screen.height;
		
		screenW23 = Screen.width; 
		screenH23 = Screen.height;
		screenW24 = Screen.width; 
		screenH24 = Screen.height;
		screenW25 = Screen.width; 
		screenH25 = Screen.height;
		
		screenW26 = Screen.width; 
		screenH26 = Screen.height;
		screenW27 = Screen.width; 
		screenH27 = Screen.height;
		screenW28 = Screen.width; 
		screenH28 = Screen.height;
		screenW29 = Screen.width; 
		screenH29 = Screen.height;
		
		screenW30 = Screen.width; 
		screenH30 = Screen.height;
		screenW31 = Screen.width; 
		screenH31 = Screen.height;
		screenW32 = Screen.width; 
		screenH32 = Screen.height;
		screenW33 = Screen.width; 
		screenH33 = Screen.height;
		
		screenW34 = Screen.width; 
		screenH34 = Screen.height;
		screenW37 = Screen.width; 
		screenH37 = Screen.height;
		
		// Every start opens on the start page, whatever page was shown before.
		window = 0;
	}
	
	/// <summary>
	/// Unity calls this for each GUI event, possibly several times a frame. Each call redraws the
	/// current page, and GUI.Button returns true for the event that completes a click. The page
	/// checks are separate ifs, not else-ifs. A button that moves to a page tested further down,
	/// such as игра setting 1 or вперед setting 3, 4 or 5, has that page drawn within the same
	/// call. A move to a page tested earlier shows on the next call.
	/// </summary>
	void OnGUI()
	{
	 if (kn) {
	// Start page: игра opens page 1 and выход quits the application.
	if(window == 0) {
			// The texture is drawn first and an unlabeled button covers the same rect, so the
			// texture gives the look and the button takes the click.
			GUI.DrawTexture(new Rect(screenW/posx, screenH/posy, screenW/widt, screenH/heigh), игра);
		    if (GUI.Button(new Rect(screenW/posx, screenH/posy, screenW/widt, screenH/heigh), ""))
			 {
			  window = 1;
			 }
			 
			 GUI.DrawTexture(new Rect(screenW2/posx2, screenH2/posy2, screenW2/widt2, screenH2/heigh2), выход);
		     if (GUI.Button(new Rect(screenW2/posx2, screenH2/posy2, screenW2/widt2, screenH2/heigh2), ""))
			 {
			  // Application.Quit does nothing in the editor and closes only a built player.
			  Application.Quit();
			 }
		}
	
	// Page 1 has назад back to page 0 and вперед on to page 3. Each of levels 1–8 follows one
	// pattern: the open texture, then a button gated on LevelSave, then the closed texture when
	// locked.
	if(window == 1) {
			
			GUI.DrawTexture(new Rect(screenW16/posx16, screenH16/posy16, screenW16/widt16, screenH16/heigh16), назад);
		    if (GUI.Button(new Rect(screenW16/posx16, screenH16/posy16, screenW16/widt16, screenH16/heigh16), ""))
			 {
			 
			 window = 0; 
			 	

			 }
			 
			GUI.DrawTexture(new Rect(screenW3/posx3, screenH3/posy3, screenW3/widt3, screenH3/heigh3), open);
		    if (GUI.Button(new Rect(screenW3/posx3, screenH3/posy3, screenW3/widt3, screenH3/heigh3), ""))
			 {
			 
			 // Level 1 has no LevelSave check, so it can always be loaded. Each name passed to
			 // LoadLevel must match a scene included in the build.
			 Application.LoadLevel("уровень1");

			 }
			
			
			  GUI.DrawTexture(new Rect(screenW4/posx4, screenH4/posy4, screenW4/widt4, screenH4/heigh4), open);
		    // GUI.Button is evaluated before the LevelSave test, so a locked button still exists
		    // and takes the click, but the click loads nothing. PlayerPrefs.GetInt returns 0 when
		    // the key is absent, which leaves every level except 1 locked when nothing has been
		    // saved.
		    if (GUI.Button(new Rect(screenW4/posx4, screenH4/posy4, screenW4/widt4, screenH4/heigh4), "")&& PlayerPrefs.GetInt("LevelSave") >= 2)
			 {
			 
			 // LevelSave is read again for every button on each GUI event, so a change to it shows
			 // on the next call.
			 Application.LoadLevel("уровень2"); 
			  
			}
			// Example: with LevelSave at 3, levels 2 and 3 pass their checks. From level 4 upward,
			// the closed texture is drawn over the button and clicks do nothing.
			if (PlayerPrefs.GetInt("LevelSave") < 2){
			GUI.DrawTexture(new Rect(screenW4/posx4, screenH4/posy4, screenW4/widt4, screenH4/heigh4), closed);	
				}
			
			  GUI.DrawTexture(new Rect(screenW5/posx5, screenH5/posy5, screenW5/widt5, screenH5/heigh5), open);
		    if (GUI.Button(new Rect(screenW5/posx5, screenH5/posy5, screenW5/widt5, screenH5/heigh5), "")&& PlayerPrefs.GetInt("LevelSave") >= 3)
			 {
			 
			 Application.LoadLevel("уровень3");
			 
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 3) {
			GUI.DrawTexture(new Rect(screenW5/posx5, screenH5/posy5, screenW5/widt5, screenH5/heigh5), closed);	}
			 
			   GUI.DrawTexture(new Rect(screenW6/posx6, screenH6/posy6, screenW6/widt6, screenH6/heigh6), open);
		    if (GUI.Button(new Rect(screenW6/posx6, screenH6/posy6, screenW6/widt6, screenH6/heigh6), "")&& PlayerPrefs.GetInt("LevelSave") >= 4)
			{
			 Application.LoadLevel("уровень4");
			 
			 }
			if (PlayerPrefs.GetInt("LevelSave") < 4) {
			GUI.DrawTexture(new Rect(screenW6/posx6, screenH6/posy6, screenW6/widt6, screenH6/heigh6), closed);	}
			   GUI.DrawTexture(new Rect(screenW7/posx7, screenH7/posy7, screenW7/widt7, screenH7/heigh7), open);
		    if (GUI.Button(new Rect(screenW7/posx7, screenH7/posy7, screenW7/widt7, screenH7/heigh7), "")&& PlayerPrefs.GetInt("LevelSave") >= 5)
			{
			 		Application.LoadLevel("уровень5");
					
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 5) {
			GUI.DrawTexture(new Rect(screenW7/posx7, screenH7/posy7, screenW7/widt7, screenH7/heigh7), closed);	}
			
			  GUI.DrawTexture(new Rect(screenW8/posx8, screenH8/posy8, screenW8/widt8, screenH8/heigh8), open);
		    if (GUI.Button(new Rect(screenW8/posx8, screenH8/posy8, screenW8/widt8, screenH8/heigh8), "")&& PlayerPrefs.GetInt("LevelSave") >= 6)
			{
			 	Application.LoadLevel("уровень6");
				
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 6) {
			GUI.DrawTexture(new Rect(screenW8/posx8, screenH8/posy8, screenW8/widt8, screenH8/heigh8), closed);	}
			 
			  // вперед on this page jumps to page 3, the next page of levels.
			  GUI.DrawTexture(new Rect(screenW9/posx9, screenH9/posy9, screenW9/widt9, screenH9/heigh9), вперед);
		    if (GUI.Button(new Rect(screenW9/posx9, screenH9/posy9, screenW9/widt9, screenH9/heigh9), ""))
			 {
			 
			  window = 3;
			}
			 
			 
			
			 // Levels 7 and 8 are drawn after the вперед button, in groups 10 and 11.
			 GUI.DrawTexture(new Rect(screenW10/posx10, screenH10/posy10, screenW10/widt10, screenH10/heigh10), open);
		    if (GUI.Button(new Rect(screenW10/posx10, screenH10/posy10, screenW10/widt10, screenH10/heigh10), "")&& PlayerPrefs.GetInt("LevelSave") >= 7)
			{
			 Application.LoadLevel("уровень7");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 7) {
			GUI.DrawTexture(new Rect(screenW10/posx10, screenH10/posy10, screenW10/widt10, screenH10/heigh10), closed);	}
			
			 GUI.DrawTexture(new Rect(screenW11/posx11, screenH11/posy11, screenW11/widt11, screenH11/heigh11), open);
		    if (GUI.Button(new Rect(screenW11/posx11, screenH11/posy11, screenW11/widt11, screenH11/heigh11), "")&& PlayerPrefs.GetInt("LevelSave") >= 8)
			 {
			 Application.LoadLevel("уровень8");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 8) {
			 GUI.DrawTexture(new Rect(screenW11/posx11, screenH11/posy11, screenW11/widt11, screenH11/heigh11), closed);}
			 
		}
		// Page 3 shows levels 9–16, with назад back to page 1 and вперед on to page 4.
		if(window == 3) {
			
			 GUI.DrawTexture(new Rect(screenW12/posx12, screenH12/posy12, screenW12/widt12, screenH12/heigh12), open);
		    if (GUI.Button(new Rect(screenW12/posx12, screenH12/posy12, screenW12/widt12, screenH12/heigh12), "")&& PlayerPrefs.GetInt("LevelSave") >= 9)
			 {
			 Application.LoadLevel("уровень9");
			
			 }
			if (PlayerPrefs.GetInt("LevelSave") < 9) {
			GUI.DrawTexture(new Rect(screenW12/posx12, screenH12/posy12, screenW12/widt12, screenH12/heigh12), closed);}
			
			  GUI.DrawTexture(new Rect(screenW13/posx13, screenH13/posy13, screenW13/widt13, screenH13/heigh13), open);
		    if (GUI.Button(new Rect(screenW13/posx13, screenH13/posy13, screenW13/widt13, screenH13/heigh13), "")&& PlayerPrefs.GetInt("LevelSave") >= 10)
			 {
			 Application.LoadLevel("уровень10");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 10) {
			 GUI.DrawTexture(new Rect(screenW13/posx13, screenH13/posy13, screenW13/widt13, screenH13/heigh13), closed);}
			
			 // Because page 1 is tested above this block, the move back takes effect on the next
			 // OnGUI call.
			 GUI.DrawTexture(new Rect(screenW14/posx14, screenH14/posy14, screenW14/widt14, screenH14/heigh14), назад);
		    if (GUI.Button(new Rect(screenW14/posx14, screenH14/posy14, screenW14/widt14, screenH14/heigh14), ""))
			 {
			 
			window = 1; 
			}
			 
			  GUI.DrawTexture(new Rect(screenW17/posx17, screenH17/posy17, screenW17/widt17, screenH17/heigh17), open);
		    if (GUI.Button(new Rect(screenW17/posx17, screenH17/posy17, screenW17/widt17, screenH17/heigh17), "")&& PlayerPrefs.GetInt("LevelSave") >= 11)
			 {
			 Application.LoadLevel("уровень11");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 11) {
			 GUI.DrawTexture(new Rect(screenW17/posx17, screenH17/posy17, screenW17/widt17, screenH17/heigh17), closed);}
			
			 GUI.DrawTexture(new Rect(screenW18/posx18, screenH18/posy18, screenW18/widt18, screenH18/heigh18), open);
		    if (GUI.Button(new Rect(screenW18/posx18, screenH18/posy18, screenW18/widt18, screenH18/heigh18), "")&& PlayerPrefs.GetInt("LevelSave") >= 12)
			{
			 Application.LoadLevel("уровень12");
			
			 }
			if (PlayerPrefs.GetInt("LevelSave") < 12) {
			GUI.DrawTexture(new Rect(screenW18/posx18, screenH18/posy18, screenW18/widt18, screenH18/heigh18), closed);}
			 
			 GUI.DrawTexture(new Rect(screenW19/posx19, screenH19/posy19, screenW19/widt19, screenH19/heigh19), open);
		    if (GUI.Button(new Rect(screenW19/posx19, screenH19/posy19, screenW19/widt19, screenH19/heigh19), "")&& PlayerPrefs.GetInt("LevelSave") >= 13)
			 {
			 Application.LoadLevel("уровень13");
			
			 
			}
			if (PlayerPrefs.GetInt("LevelSave") < 13) {
			GUI.DrawTexture(new Rect(screenW19/posx19, screenH19/posy19, screenW19/widt19, screenH19/heigh19), closed);}
			 
			 GUI.DrawTexture(new Rect(screenW20/posx20, screenH20/posy20, screenW20/widt20, screenH20/heigh20), open);
		    if (GUI.Button(new Rect(screenW20/posx20, screenH20/posy20, screenW20/widt20, screenH20/heigh20), "")&& PlayerPrefs.GetInt("LevelSave") >= 14)
			 {
			 Application.LoadLevel("уровень14");
			
			 
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 14) {
			GUI.DrawTexture(new Rect(screenW20/posx20, screenH20/posy20, screenW20/widt20, screenH20/heigh20), closed);}
			 
			 GUI.DrawTexture(new Rect(screenW21/posx21, screenH21/posy21, screenW21/widt21, screenH21/heigh21), open);
		    if (GUI.Button(new Rect(screenW21/posx21, screenH21/posy21, screenW21/widt21, screenH21/heigh21), "")&& PlayerPrefs.GetInt("LevelSave") >= 15)
			 {
			 Application.LoadLevel("уровень15");
			
			 
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 15) {
			GUI.DrawTexture(new Rect(screenW21/posx21, screenH21/posy21, screenW21/widt21, screenH21/heigh21), closed);}
			
			 GUI.DrawTexture(new Rect(screenW23/posx23, screenH23/posy23, screenW23/widt23, screenH23/heigh23), вперед);
		    if (GUI.Button(new Rect(screenW23/posx23, screenH23/posy23, screenW23/widt23, screenH23/heigh23), ""))
			 {
			 
			window = 4; 
			}
			 
			 
			// Level 16 uses group 22 and is drawn after the вперед button in group 23.
			GUI.DrawTexture(new Rect(screenW22/posx22, screenH22/posy22, screenW22/widt22, screenH22/heigh22), open);
		    if (GUI.Button(new Rect(screenW22/posx22, screenH22/posy22, screenW22/widt22, screenH22/heigh22), "")&& PlayerPrefs.GetInt("LevelSave") >= 16)
			{
			 Application.LoadLevel("уровень16");
			
			 
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 16) {
			GUI.DrawTexture(new Rect(screenW22/posx22, screenH22/posy22, screenW22/widt22, screenH22/heigh22), closed);}
			 
		}
		
		// Page 4 shows levels 17–24, with вперед on to page 5 and назад back to page 3.
		if(window == 4) {
			
			 GUI.DrawTexture(new Rect(screenW24/posx24, screenH24/posy24, screenW24/widt24, screenH24/heigh24), open);
		    if (GUI.Button(new Rect(screenW24/posx24, screenH24/posy24, screenW24/widt24, screenH24/heigh24), "")&& PlayerPrefs.GetInt("LevelSave") >= 17)
			 {
			 
			 Application.LoadLevel("уровень17");
			
			 
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 17) {
			 GUI.DrawTexture(new Rect(screenW24/posx24, screenH24/posy24, screenW24/widt24, screenH24/heigh24), closed);}
			
			 GUI.DrawTexture(new Rect(screenW25/posx25, screenH25/posy25, screenW25/widt25, screenH25/heigh25), open);
		    if (GUI.Button(new Rect(screenW25/posx25, screenH25/posy25, screenW25/widt25, screenH25/heigh25), "")&& PlayerPrefs.GetInt("LevelSave") >= 18)
			 {
			 
			 Application.LoadLevel("уровень18");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 18) {
			 GUI.DrawTexture(new Rect(screenW25/posx25, screenH25/posy25, screenW25/widt25, screenH25/heigh25), closed);}
			
			 GUI.DrawTexture(new Rect(screenW26/posx26, screenH26/posy26, screenW26/widt26, screenH26/heigh26), open);
		    if (GUI.Button(new Rect(screenW26/posx26, screenH26/posy26, screenW26/widt26, screenH26/heigh26), "")&& PlayerPrefs.GetInt("LevelSave") >= 19)
			 {
			 
			 		Application.LoadLevel("уровень19");
			
			 }
			if (PlayerPrefs.GetInt("LevelSave") < 19) {
			GUI.DrawTexture(new Rect(screenW26/posx26, screenH26/posy26, screenW26/widt26, screenH26/heigh26), closed);	}
			 
			  GUI.DrawTexture(new Rect(screenW27/posx27, screenH27/posy27, screenW27/widt27, screenH27/heigh27), open);
		    if (GUI.Button(new Rect(screenW27/posx27, screenH27/posy27, screenW27/widt27, screenH27/heigh27), "")&& PlayerPrefs.GetInt("LevelSave") >= 20)
			 {
			 		Application.LoadLevel("уровень20");
			
			 }
						// Same gate as the other levels: a LevelSave of 19 or less leaves level 20
						// covered by the closed texture.
						if (PlayerPrefs.GetInt("LevelSave") < 20) {
			GUI.DrawTexture(new Rect(screenW27/posx27, screenH27/posy27, screenW27/widt27, screenH27/heigh27), closed);}
			
			
			GUI.DrawTexture(new Rect(screenW28/posx28, screenH28/posy28, screenW28/widt28, screenH28/heigh28), open);
		    if (GUI.Button(new Rect(screenW28/posx28, screenH28/posy28, screenW28/widt28, screenH28/heigh28), "")&& PlayerPrefs.GetInt("LevelSave") >= 21)
			 {
			 Application.LoadLevel("уровень21");
			
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 21) {
			GUI.DrawTexture(new Rect(screenW28/posx28, screenH28/posy28, screenW28/widt28, screenH28/heigh28), closed);}
			
			 GUI.DrawTexture(new Rect(screenW29/posx29, screenH29/posy29, screenW29/widt29, screenH29/heigh29), open);
		    if (GUI.Button(new Rect(screenW29/posx29, screenH29/posy29, screenW29/widt29, screenH29/heigh29), "")&& PlayerPrefs.GetInt("LevelSave") >= 22)
			 {
			 Application.LoadLevel("уровень22");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 22) {
			GUI.DrawTexture(new Rect(screenW29/posx29, screenH29/posy29, screenW29/widt29, screenH29/heigh29), closed);}
			
			 GUI.DrawTexture(new Rect(screenW30/posx30, screenH30/posy30, screenW30/widt30, screenH30/heigh30), open);
		    if (GUI.Button(new Rect(screenW30/posx30, screenH30/posy30, screenW30/widt30, screenH30/heigh30), "")&& PlayerPrefs.GetInt("LevelSave") >= 23)
			 {
			 Application.LoadLevel("уровень23");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 23) {
			GUI.DrawTexture(new Rect(screenW30/posx30, screenH30/posy30, screenW30/widt30, screenH30/heigh30), closed);}
			
			 GUI.DrawTexture(new Rect(screenW31/posx31, screenH31/posy31, screenW31/widt31, screenH31/heigh31), open);
		    if (GUI.Button(new Rect(screenW31/posx31, screenH31/posy31, screenW31/widt31, screenH31/heigh31), "")&& PlayerPrefs.GetInt("LevelSave") >= 24)
			 {
			 Application.LoadLevel("уровень24");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 24) {
			GUI.DrawTexture(new Rect(screenW31/posx31, screenH31/posy31, screenW31/widt31, screenH31/heigh31), closed);}
			
			GUI.DrawTexture(new Rect(screenW32/posx32, screenH32/posy32, screenW32/widt32, screenH32/heigh32), вперед);
		    if (GUI.Button(new Rect(screenW32/posx32, screenH32/posy32, screenW32/widt32, screenH32/heigh32), ""))
			 {
			 
			window = 5; 
			}
			 
			
			 GUI.DrawTexture(new Rect(screenW33/posx33, screenH33/posy33, screenW33/widt33, screenH33/heigh33), назад);
		    if (GUI.Button(new Rect(screenW33/posx33, screenH33/posy33, screenW33/widt33, screenH33/heigh33), ""))
			 {
			 
			window = 3; 
			}
			}
			
		// Page 5 holds only level 25 and назад. It has no вперед button, so it is the last page.
		if(window == 5) {	
		
			   GUI.DrawTexture(new Rect(screenW34/posx34, screenH34/posy34, screenW34/widt34, screenH34/heigh34), open);
		    if (GUI.Button(new Rect(screenW34/posx34, screenH34/posy34, screenW34/widt34, screenH34/heigh34), "")&& PlayerPrefs.GetInt("LevelSave") >= 25)
			{
			 Application.LoadLevel("уровень25");
			
			 }
			 if (PlayerPrefs.GetInt("LevelSave") < 25) {
			GUI.DrawTexture(new Rect(screenW34/posx34, screenH34/posy34, screenW34/widt34, screenH34/heigh34), closed);	}
			
			 
			
						
			// назад returns to page 4. Since page 4 is tested earlier in this method, it appears
			// on the next call.
			GUI.DrawTexture(new Rect(screenW37/posx37, screenH37/posy37, screenW37/widt37, screenH37/heigh37), назад);
		    if (GUI.Button(new Rect(screenW37/posx37, screenH37/posy37, screenW37/widt37, screenH37/heigh37), ""))
			 {
			 
			window = 4; 
			}

			}
		}
	}
	
}
