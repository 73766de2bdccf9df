/*
 * Draws a texture in a screen-relative rectangle and yaws the cameras transform while the first
 * touch drags sideways inside it. Update tests touches against the rectangle that OnGUI last built
 * from the cached screen size.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]

public class povorotCamera : MonoBehaviour {
	
	public Transform cameras;
	public static float direction = 0;
	
	public float screenW;
	public float posx;
	
	public float screenH;
	public float posy;
	
	public float widt;
	public float heigh;
	
	public Texture2D camerass;
	private Rect _camerass;
		
		
	void Start (){
		screenW = Screen.width;
		screenH = Screen.height;
		
		
		
	}
	
	void  OnGUI (){
		

		
		
		 _camerass = new Rect (screenW / posx, screenH / posy, screenW / widt, screenH / heigh) ;
		GUI.DrawTexture (_camerass, camerass);
		
		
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
	
	
	void  Update (){
		
		
		
		bool _корпус = IsTouchContains (_camerass);
		
		
		
		// Устройство коснулось экрана
		if (_корпус) 
		{
			
			
		if (Input.touchCount > 0){
		 if (Input.GetTouch(0).phase == TouchPhase.Moved && _camerass.Contains(new Vector2(Input.GetTouch(0).position.x, Screen.height - Input.GetTouch(0).position.y))) 
			{
			 Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
			 // A drag to the right lowers direction, which is clamped to ±360, and the yaw is
			 // twelve times direction: a 30-pixel drag over a 0.02 s frame moves direction by -0.6
			 // and the yaw by -7.2 degrees.
			 direction += touchDeltaPosition.x * -1 * Time.deltaTime ;
			 direction = Mathf.Clamp(direction,-360f,360f);
			 cameras.transform.localEulerAngles = new Vector3(0,direction*12 ,0);
		
			}
			
		}
		
		}		
	}	
}
