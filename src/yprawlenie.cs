/*
 * Turns touches on four screen-relative rectangles into WheelCollider control. A rotating dial
 * picks a Speed of 0.8, -0.8 or 0, one area applies that Speed as motor torque, and another
 * applies the brakes. Awake caches the screen size. OnGUI rebuilds the rectangles, draws the dial
 * and buttons, sets Speed from the selector flags and ramps the audio pitch. Update reads touches
 * against the rectangles that OnGUI last built. The вперед, назад and вращение fields carry state
 * between the two callbacks.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]

public class yprawlenie : MonoBehaviour {
	
	
	public float screenW;
	public float posx;
	
	public float screenH;
	public float posy;
	
	public float widt;
	public float heigh;
	
	public float screenW1;
	public float posx1;
	
	public float screenH1;
	public float posy1;
	
	public float widt1;
	public float heigh1;
	
	public float screenW6;
	public float posx6;
	
	public float screenH6;
	public float posy6;
	
	public float widt6;
	public float heigh6;

	public float screenW7;
	public float posx7;
	
	public float screenH7;
	public float posy7;
	
	public float widt7;
	public float heigh7;

	public Texture2D DDDD;
	public Texture2D RRRR;
	public Texture2D регулировка;
	private Rect _регулировка;
	
	public Texture2D R;
	public Texture2D R1;
	public GameObject avto44;
	private Vector3 direction = Vector3.zero;
	
	
	
	public Texture2D TexUpArrow;
	public Texture2D TexUpArrow1;
	
	public Texture2D TexDownArrow;
	public Texture2D TexDownArrow1;
	
	public Texture2D нажата;
	public Texture2D ненажата;
	private Rect _нажата;
	public bool нажатаs;
	
	private Rect _R;
	
	
	private Rect _upArrow;
	private Rect _downArrow;
	
	public bool Rs;
	
	private float width;
	
	public GameObject WheelRightZad;
	public GameObject WheelLeftZad;
	
	public GameObject WheelRight;
	public GameObject WheelLeft;
	
	public GameObject WheelRightPricep1;
	public GameObject WheelLeftPricep2;
	
	public bool BackWheels;
	public static float WheelSpeed;
	private int WheelRotateAngle;
	
	public GameObject wheel1;
	public GameObject wheel2;
	public GameObject wheel3;
	public GameObject wheel4;
	public GameObject pricep3;
	public GameObject pricep4;
	public GameObject прицеп;
	public GameObject прицеп1;
	public GameObject прицеп2;
	public GameObject прицеп3;
	public GameObject прицеп4;
	public GameObject прицеп5;
	public GameObject прицеп6;
	public GameObject прицеп7;
	
	public float Speed;
	public bool вперед;
	public bool назад;
	public float Speedss;
	public float Speed1;
	public float regyl;
	public float pich = 0.7f;
	
	public bool _dddd;
	public bool _rrrr;
	public bool _nnnn;
	
	public Transform Q7;
	
	
	
	public bool вращение;
	
	public bool obrachenie;
	
	/// <summary>
	/// All four rectangles scale from the screen size cached here, so a later resolution or
	/// orientation change leaves them sized for the old screen.
	/// </summary>
	void  Awake (){
		
		screenW = Screen.width;
		screenH = Screen.height;
		
		screenW1 = Screen.width;
		screenH1 = Screen.height;
		
		screenW6 = Screen.width;
		screenH6 = Screen.height;
		
		screenW7 = Screen.width;
		screenH7 = Screen.height;
		
	}
	void Start(){
		
		Speed = 0f;
		// -20 is the top of regyl's clamp range and lies in the neutral band, so the first Update
		// selects _nnnn.
		regyl = -20f;
	}
	
	/// <summary>
	/// Returns true when any touch lies inside area, after its y is flipped from the bottom-left
	/// touch origin to the top-left GUI origin; returns false when there are no touches.
	/// </summary>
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
		

		
		_R = new Rect (screenW6 / posx6, screenH6 / posy6, screenW6 / widt6, screenH6 / heigh6) ;
		
		_upArrow = new Rect (screenW / posx, screenH / posy, screenW / widt, screenH / heigh) ;
		_downArrow = new Rect (screenW1 / posx1, screenH1 / posy1, screenW1 / widt1, screenH1 / heigh1) ;
		
		
		// The selector flags set Speed on every GUI pass: _rrrr gives -0.8, _dddd gives 0.8 and
		// _nnnn gives 0. _nnnn is checked last, so it overrides the others if more than one is
		// set.
		if(_nnnn){
			
			GUI.DrawTexture(_R, R);
		}
		
		if(_rrrr){
			Speed = -0.8f;
			GUI.DrawTexture(_R, RRRR);
		}
		if(_dddd){
			Speed = 0.8f;
			GUI.DrawTexture(_R, DDDD);
		}
		
		
		
		 
		if(_nnnn){
			Speed = 0;
		}
		if(!назад){
		GUI.DrawTexture(_upArrow,TexUpArrow);
		}
		if(назад){
		GUI.DrawTexture(_upArrow,TexUpArrow1);
		}
		
		
		// When the drive area is released, motor torque on all six colliders is cleared here, on
		// the GUI pass after Update clears вперед.
		if(!вперед){
			WheelRight.GetComponent<WheelCollider>().motorTorque = 0;
			WheelLeft.GetComponent<WheelCollider>().motorTorque = 0;
		
			WheelRightZad.GetComponent<WheelCollider>().motorTorque = 0;
			WheelLeftZad.GetComponent<WheelCollider>().motorTorque = 0;
		
			WheelRightPricep1.GetComponent<WheelCollider>().motorTorque = 0;
			WheelLeftPricep2.GetComponent<WheelCollider>().motorTorque = 0;
			
			GUI.DrawTexture(_downArrow,TexDownArrow);
			// The pitch is applied before pich changes, so it lags one GUI call behind. Releasing
			// the area snaps pich back to 0.8, and holding it raises pich by 0.1 times
			// Time.deltaTime per call, up to 1.2.
			Q7.GetComponent<AudioSource>().pitch = pich;
			pich = 0.8f;
			
		}
		if(вперед){
			GUI.DrawTexture(_downArrow,TexDownArrow1);
			Q7.GetComponent<AudioSource>().pitch = pich;
			pich += 0.1f*Time.deltaTime;
			if(pich >= 1.2f){
			pich = 1.2f;
			}
		
			
		}
		
		
		
		_регулировка = new Rect (screenW7 / posx7, screenH7 / posy7, screenW7 / widt7, screenH7 / heigh7) ;
		// Drawn last because the rotation affects every later GUI draw in this pass. regyl stays
		// within [-100, -20], so the dial sweeps an 80-degree arc.
		GUIUtility.RotateAroundPivot(regyl, new Vector2((screenW7 / posx7) + (screenW7 / widt7)/2, (screenH7 / posy7) + (screenH7 / heigh7)/2));
		GUI.DrawTexture(_регулировка, регулировка);
		
		
		
	}
	
	
	void  Update (){
		
		bool _RR = IsTouchContains (_R);
		
		if(_RR){
		 if (Input.touchCount > 0) {

		 
		if (Input.GetTouch(0).phase == TouchPhase.Moved && _R.Contains(new Vector2(Input.GetTouch(0).position.x, Screen.height - Input.GetTouch(0).position.y))) 
			{
			 Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
			 // Each pixel dragged right or up lowers regyl by 75 times Time.deltaTime: 4 pixels to
			 // the right over 0.02 s takes regyl from -20 to -26.
			 regyl += touchDeltaPosition.x * -1*75* Time.deltaTime ;
			 regyl += touchDeltaPosition.y * -1*75 * Time.deltaTime ;
			 regyl = Mathf.Clamp(regyl,-100,-20);
			 
		
			}
		}
		
		}
		// The bands -25..-20, -65..-35 and -100..-75 select _nnnn, _rrrr and _dddd. Values in the
		// gaps, such as -30, change no flag, so the last band reached stays selected.
		if(regyl <= -20f && regyl >= -25f){
			_nnnn = true;
			_rrrr = false;
			_dddd = false;
		}
		
		if(regyl <= -35f && regyl >= -65f){
			_rrrr = true;	
			_dddd = false;
			_nnnn = false;
		}
		if(regyl <= -75f && regyl >= -100f){
			_dddd = true;
			_rrrr = false;	
			_nnnn = false;
		}
		
		
		bool _down = IsTouchContains (_downArrow);
		bool _up = IsTouchContains (_upArrow);
		
		
		
		
		
		
		
		// Turns the fourteen objects about their local down axis at Speed times 100 degrees a
		// second, or 80 at Speed 0.8. It uses вращение as the previous frame left it.
		if(вращение == true){
		wheel1.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		wheel2.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		wheel3.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		wheel4.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		pricep3.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		pricep4.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		прицеп.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		прицеп1.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		прицеп2.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		прицеп3.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		прицеп4.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		прицеп5.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		прицеп6.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		прицеп7.transform.Rotate (Vector3.down * Time.deltaTime * Speed * 100, Space.Self);
		}
		// Устройство коснулось экрана
		if (_down) 
		{
			
			// Holding this area sets motor torque of Speed times 100 on all six colliders, or -80
			// at Speed -0.8. It also clears the brakes on the four colliders that the branch below
			// brakes. вращение stays true until that branch runs.
			вращение = true;
			вперед = true;
			WheelRight.GetComponent<WheelCollider>().motorTorque = Speed * 100;
			WheelLeft.GetComponent<WheelCollider>().motorTorque = Speed * 100;
			
			
			WheelRightZad.GetComponent<WheelCollider>().motorTorque = Speed * 100;
			WheelLeftZad.GetComponent<WheelCollider>().motorTorque = Speed * 100;
			
			WheelRightPricep1.GetComponent<WheelCollider>().motorTorque = Speed * 100;
			WheelLeftPricep2.GetComponent<WheelCollider>().motorTorque = Speed * 100;
			
			WheelRightZad.GetComponent<WheelCollider>().brakeTorque = 0;
			WheelLeftZad.GetComponent<WheelCollider>().brakeTorque = 0;
			
			
			
			WheelRightPricep1.GetComponent<WheelCollider>().brakeTorque = 0;
			WheelLeftPricep2.GetComponent<WheelCollider>().brakeTorque = 0;
			
			
		}
		else{
		вперед = false;
		}
		
		
		
		// Устройство коснулось экрана
		if (_up || obrachenie) 
		{
			// This branch runs after the drive branch, so if both areas are touched or obrachenie
			// is set, zero motor torque and braking win for the frame. Speedss comes to about
			// 183.3.
			вращение = false;
			назад = true;
			
			// A fixed torque, the one that 11000 a second gives over a 60 fps frame, so braking is
			// as strong at any frame rate.
			Speedss = 11000/60f;
			
			WheelRight.GetComponent<WheelCollider>().motorTorque = 0;
			WheelLeft.GetComponent<WheelCollider>().motorTorque = 0;
			
			WheelRightZad.GetComponent<WheelCollider>().motorTorque = 0;
			WheelLeftZad.GetComponent<WheelCollider>().motorTorque = 0;
		
			WheelRightPricep1.GetComponent<WheelCollider>().motorTorque = 0;
			WheelLeftPricep2.GetComponent<WheelCollider>().motorTorque = 0;
			
			WheelRightZad.GetComponent<WheelCollider>().brakeTorque = Speedss;
			WheelLeftZad.GetComponent<WheelCollider>().brakeTorque = Speedss;
			
			WheelRightPricep1.GetComponent<WheelCollider>().brakeTorque = Speedss;
			WheelLeftPricep2.GetComponent<WheelCollider>().brakeTorque = Speedss;
			
			
			
			
		
		}else{
		назад = false;
		}
		
	}
	
}
