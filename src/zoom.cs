using UnityEngine;

/// <summary>
/// Needs a Camera on the same object.
/// </summary>
public class zoom : MonoBehaviour {
	void Update () {
		// Zooms only with exactly two touches, so three fingers do nothing.
		if(Input.touchCount == 2)
		{
			// store both touches
			Touch touchZero = Input.GetTouch(0);
			Touch touchOne = Input.GetTouch(1);
 
			// find the position in the previous frame of each touch
			Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
			Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;
 
			// find the magnitude of the vector (the distance) between the touches in each frame
			float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
			float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;
 
			// find the difference in the distances between each frame
			float deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;
 
			// if the camera is orthographic
			if (camera.isOrthoGraphic)
			{
				// change the orthographic size based on the change in distance between the touches
				camera.orthographicSize += deltaMagnitudeDiff * orthoZoomSpeed;
				// make sure the orthographic size never drops below zero
				camera.orthographicSize = Mathf.Max(camera.orthographicSize, 0.1f);
			}
			else
			{
				// otherwise change the field of view based on the change in distance between the touches
				camera.fieldOfView += deltaMagnitudeDiff * perspectiveZoomSpeed;
 
				// clamp the field of view to make sure it's between 0 and 180
				camera.fieldOfView = Mathf.Clamp(camera.fieldOfView, 0.1f, 179.9f);
			}
		}
	}
	 /// <summary>
	 /// Change per pixel of pinch: degrees of field of view here, size units below.
	 /// </summary>
	 public float perspectiveZoomSpeed = 0.5f;        // The rate of change of the field of view in perspective mode.
     public float orthoZoomSpeed = 0.5f;        // The rate of change of the orthographic size in orthographic mode.
}
