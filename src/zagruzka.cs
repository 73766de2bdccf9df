/*
 * Shows a loading screen whose second texture widens over time, then hands control to _meny by
 * setting its kn flag.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]

public class zagruzka : MonoBehaviour {
	
	public meny _meny;
	

	
	
	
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
	
	
	public Texture2D zagr;
	private Rect _zagr;
	
	
	
	public Texture2D loading;
	private Rect _loading;
	
	public bool zagruzkass;
	
	
	
		
		
		
		
	void Start (){
		
		screenW = Screen.width;
		screenH = Screen.height;
		
		screenW1 = Screen.width;
		screenH1 = Screen.height;
		zagruzkass = true;
		
		widt1 = 36;
	}
	
	
	void  OnGUI (){
		
		if(zagruzkass == true){
		
			
		
		
		 _loading = new Rect (screenW / posx, screenH / posy, screenW / widt, screenH / heigh) ;
		GUI.DrawTexture(_loading, loading);
		
		
		
		
		_zagr = new Rect (screenW1 / posx1, screenH1 / posy1, screenW1 / widt1, screenH1 / heigh1) ;
		GUI.DrawTexture(_zagr, zagr);
		
		
		
		
		
		// widt1 divides the screen width, so shrinking it widens the bar: on a 1920-wide screen,
		// 36 gives about 53 pixels and 1.4 gives about 1371. It drops by Time.deltaTime on each
		// GUI call.
		widt1 -= 1*Time.deltaTime;
		}
		if(widt1 <= 1.4f){
		zagruzkass = false;
		_meny.kn = true;
		}
	}	
}
