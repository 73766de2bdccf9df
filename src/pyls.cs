/*
 * Draws a texture rotated by the negative of a shared steering value, and changes that value when
 * the texture's rectangle is dragged. Update adds both axes of a moving touch's delta, for touch 0
 * and then touch 1, and clamps the sum to ±30. It then sets the Руль, колесо and колесо2
 * transforms from that value. OnGUI rebuilds the rectangle that Update tests on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]

public class pyls : MonoBehaviour {
	
	public Transform Руль;
	/// <summary>
	/// Static, so all pyls instances share one steering value.
	/// </summary>
	public static float direction = 0;
	public Transform колесо;
	public Transform колесо2;
	
	
	public bool перед;
	public bool зад;
	public Transform camera1;
	

	
	
	
	
	
	public float screenW5;
	public float posx5;
	
	public float screenH5;
	public float posy5;
	
	public float widt5;
	public float heigh5;

	public float angle;
	private Rect mainRect;
	public Texture2D guiTextur;
		
		
	void Start (){
	screenW5 = Screen.width;
	screenH5 = Screen.height;
		перед = true;
	}
	bool IsTouchContains(Rect area){
		bool result = false;
		
		foreach (Touch t in Input.touches) {
			Vector3 pos = t.position;
			pos.y = Screen.height - pos.y;
			
			if (area.Contains(pos)){
				result = true;
			}
		}
		return result;
	}
	
	void  OnGUI (){
		
		mainRect = new Rect( screenW5 / posx5, screenH5 / posy5, screenW5 / widt5, screenH5 / heigh5);
		
		
		
		GUIUtility.RotateAroundPivot(direction* -1, new Vector2(((screenW5 / posx5) + (screenW5 / widt5)/2), ((screenH5 / posy5) + (screenH5 / heigh5)/2)));
		
		GUI.DrawTexture(mainRect, guiTextur);
		
		
	}
	void  Update (){
		
		bool _руль = IsTouchContains (mainRect);
		
		
		
		// Устройство коснулось экрана
		if (_руль) 
		{
			
			// Touches 0 and 1 each steer only while they lie in the wheel themselves.
			if(Input.touchCount > 0){
		 		if (Input.GetTouch(0).phase == TouchPhase.Moved && mainRect.Contains(new Vector2(Input.GetTouch(0).position.x, Screen.height - Input.GetTouch(0).position.y))) 
				{
			 	Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
			 	// Dragging right or up lowers direction by eight per pixel per second: a 10-pixel
			 	// drag to the right over 0.02 s subtracts 1.6.
			 	direction += touchDeltaPosition.x * -1*8* Time.deltaTime ;
			 	direction += touchDeltaPosition.y * -1*8* Time.deltaTime ;
			 	direction = Mathf.Clamp(direction,-30f,30f);
			 	// Руль turns about z by twice direction, so by up to ±60 degrees, while both
			 	// колесо transforms yaw by the opposite of direction.
			 	Руль.localEulerAngles = new Vector3(325.045f,179.0361f,direction*2 );
			 	колесо.localEulerAngles = new Vector3(0,direction*-1 ,0);
			 	колесо2.localEulerAngles = new Vector3(0,direction*-1,0);
		
				}
			}
			
			if(Input.touchCount > 1){
		 		if (Input.GetTouch(1).phase == TouchPhase.Moved && mainRect.Contains(new Vector2(Input.GetTouch(1).position.x, Screen.height - Input.GetTouch(1).position.y))) 
				{
			 	Vector2 touchDeltaPosition = Input.GetTouch(1).deltaPosition;
			 	direction += touchDeltaPosition.x * -1 *8* Time.deltaTime ;
			 	direction += touchDeltaPosition.y * -1 *8* Time.deltaTime ;
			 	direction = Mathf.Clamp(direction,-30f,30f);
			 	Руль.localEulerAngles = new Vector3(325.045f,179.0361f,direction*2 );
			 	колесо.localEulerAngles = new Vector3(0,direction*-1 ,0);
			 	колесо2.localEulerAngles = new Vector3(0,direction*-1,0);
		
				}
			}
			
		}
		
		
	}	
}
