/*
 * Moves the camera by a shared static state each LateUpdate: intro switches to gameplay, gameplay
 * follows the static target in x and z at a fixed height, and gameEnd levels the camera and drifts
 * it forward while slowing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerCamera : MonoBehaviour
{
	public static Transform targetTrans;             // Target Transform
	public Camera camera;
	public Vector3 offset;
	public static CameraStates currentCamState;
	Transform thisTransform;
	public float TimeToStart;
	public float timeticks;
	float speed = 1;
	
	/// Camera Functions
	void Start()
	{
		Time.timeScale = 1;
		thisTransform = transform; // camera own Transform
		currentCamState = CameraStates.intro;
	}
	
	// Camera Motions should be done in LateUpdate() after all Target Update is done
	
	void LateUpdate()
	{
		switch(currentCamState)
		{
			case CameraStates.intro:
				currentCamState = CameraStates.gameplay;
				break;
			
			case CameraStates.gameplay:
				if (targetTrans == null)
					return;
				thisTransform.position = new Vector3(offset.x + targetTrans.position.x, offset.y, targetTrans.position.z + offset.z);
			break;
			
			case CameraStates.gameEnd:
				thisTransform.rotation = Quaternion.Euler(0f,0f,0f);
				thisTransform.Translate(Vector3.forward * speed * 4 * Time.deltaTime);
				// Speed eases 0.5% toward zero per frame, e.g. 1 then 0.995, so the slowdown
				// depends on frame rate.
				speed = Mathf.Lerp(speed, 0, 0.005f);
				
			break;
		}
	}
}
