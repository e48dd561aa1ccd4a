/*
 * Orbits the main camera around this object, which serves as a pivot, for a timed run. Init places
 * the pivot at a target, saves the camera's local pose and derives the starting distance, height
 * and yaw. Play sets the run length and turns control on. Each Update counts that time down and
 * drifts yaw, pitch and zoom, while LateUpdate eases the distance and places the camera behind the
 * pivot, aimed at it. SetOutsideControlTime pauses both loops for a while.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(CharacterController))]
public class CameraAutoTrail : MonoBehaviour
{
	/// <summary>
	/// Records which limit an axis was last clamped at, so the next direction pick heads away from
	/// that limit.
	/// </summary>
	private enum EMoveState
	{
		MOVE_STATE_NONE,
		MOVE_STATE_MIN,
		MOVE_STATE_MAX
	}

	public delegate void MoveCameraCallback();

	private Transform mainCamera;

	private MusicDanceMain m_MusicDemoMain;

	private Vector3 SaveCameraPos;

	private Quaternion SaveCameraRot;

	private bool bAutoControlCamera;

	private float targetDefaultPosY;

	private float targetOffsetY;

	private float distanceDamping = 15f;

	private float targetInitDistance;

	private float targetDistance;

	private float currentDistance;

	private float targetInitAngle;

	public float RotateAngleDown;

	public float RotateAngleUp;

	public float RotateLeftRight;

	public float minDistance;

	public float maxDistance;

	public float PathMoveTime;

	public GameObject PathTarget;

	private float minRotatingAngleY;

	private float maxRotatingAngleY;

	private float cameraPosBottomLimit;

	private float UsedMinDistance;

	private float horizonDelta;

	private bool horizonMinus;

	private EMoveState horizonState;

	private float verizonDelta;

	private bool verizonMinus;

	private EMoveState verizonState;

	private bool bZoomIn;

	private EMoveState ZoomState;

	private float fEffectTime;

	private float OutsideControlTime;

	private MoveCameraCallback MoveEndCallback;

	private float m_PathMoveTime;

	/// <summary>
	/// Init runs once here with PathTarget's transform, so PathTarget must be assigned before the
	/// scene starts.
	/// </summary>
	private void Start()
	{
		m_MusicDemoMain = MusicDanceMain.GetInstance();
		Init(PathTarget.transform);
	}

	public void OnMoveEnd()
	{
		if (MoveEndCallback != null)
		{
			MoveEndCallback();
		}
	}

	public void Init(Transform CamTarget)
	{
		GameObject gameObject = Camera.main.gameObject;
		if ((bool)gameObject)
		{
			mainCamera = gameObject.transform;
		}
		if ((bool)mainCamera)
		{
			SaveCameraPos = mainCamera.transform.localPosition;
			SaveCameraRot = mainCamera.transform.localRotation;
		}
		base.transform.localPosition = CamTarget.localPosition;
		base.transform.localRotation = CamTarget.localRotation;
		// Starting distance, target distance and current distance all begin equal, so the first
		// frames do not jump.
		targetInitDistance = Vector3.Distance(mainCamera.localPosition, base.transform.localPosition);
		targetDistance = targetInitDistance;
		currentDistance = targetInitDistance;
		targetDefaultPosY = mainCamera.localPosition.y - base.transform.localPosition.y;
		// Floor that LateUpdate keeps the camera above, half a unit below the pivot.
		cameraPosBottomLimit = base.transform.localPosition.y - 0.5f;
		// HorizonMove and VerizonMove rebuild this rotation every frame.
		base.transform.localRotation = mainCamera.localRotation;
		// Yaw opposite the target's heading, wrapped once; a heading of 270 gives 450, then 90.
		targetInitAngle = CamTarget.eulerAngles.y + 180f;
		if (targetInitAngle > 360f)
		{
			targetInitAngle -= 360f;
		}
		minRotatingAngleY = 0f - RotateLeftRight;
		maxRotatingAngleY = RotateLeftRight;
	}

	public void Play(float fTimeMulti, MoveCameraCallback callback)
	{
		MoveEndCallback = callback;
		// PathMoveTime 20 with a multiplier of 0.5 gives a 10 second run.
		m_PathMoveTime = PathMoveTime * fTimeMulti;
		EnableAutoControl(true);
	}

	private void Update()
	{
		if (!bAutoControlCamera)
		{
			return;
		}
		// While paused, nothing moves here; LateUpdate counts the pause down.
		if (OutsideControlTime > 0f)
		{
			return;
		}
		// The callback fires first, and the flag is then cleared directly, so the pose saved in
		// Init is not put back.
		if (m_PathMoveTime <= 0f)
		{
			OnMoveEnd();
			bAutoControlCamera = false;
			return;
		}
		bool flag = false;
		fEffectTime -= Time.deltaTime;
		if (fEffectTime < 0f)
		{
			// The integer Range yields 10 to 29, giving 1.0 to 2.9 seconds until yaw, pitch and
			// zoom all pick a direction again.
			fEffectTime = UnityEngine.Random.Range(10, 30) * 0.1f;
			flag = true;
		}
		m_PathMoveTime -= Time.deltaTime;
		UsedMinDistance = minDistance;
		HorizonMove(flag);
		VerizonMove(flag);
		AutoZoom(flag);
	}

	public void EnableAutoControl(bool bAuto)
	{
		bAutoControlCamera = bAuto;
		// Turning control off returns the camera to the pose saved in Init.
		if (!bAutoControlCamera && null != mainCamera)
		{
			mainCamera.localPosition = SaveCameraPos;
			mainCamera.localRotation = SaveCameraRot;
		}
	}

	public void SetOutsideControlTime(float fTime)
	{
		// A request can only lengthen the pause, never shorten one already running.
		if (fTime > OutsideControlTime)
		{
			OutsideControlTime = fTime;
		}
	}

	/// <summary>
	/// Yaw offset moves at 30 degrees per second within plus or minus RotateLeftRight. After it
	/// hits a limit, the next pick turns it back; otherwise a coin flip decides.
	/// </summary>
	private void HorizonMove(bool bInitState)
	{
		if (bInitState)
		{
			if (horizonState == EMoveState.MOVE_STATE_MIN)
			{
				horizonState = EMoveState.MOVE_STATE_NONE;
				horizonMinus = false;
			}
			else if (horizonState == EMoveState.MOVE_STATE_MAX)
			{
				horizonState = EMoveState.MOVE_STATE_NONE;
				horizonMinus = true;
			}
			else
			{
				horizonMinus = ((UnityEngine.Random.Range(0, 2) != 0) ? true : false);
			}
		}
		if (horizonMinus)
		{
			horizonDelta -= 30f * Time.deltaTime;
		}
		else
		{
			horizonDelta += 30f * Time.deltaTime;
		}
		if (horizonDelta < minRotatingAngleY)
		{
			horizonDelta = minRotatingAngleY;
			horizonState = EMoveState.MOVE_STATE_MIN;
		}
		else if (horizonDelta > maxRotatingAngleY)
		{
			horizonDelta = maxRotatingAngleY;
			horizonState = EMoveState.MOVE_STATE_MAX;
		}
		Vector3 eulerAngles = base.transform.eulerAngles;
		eulerAngles.y = targetInitAngle + horizonDelta;
		// Zeroing the angles first makes Rotate set an absolute orientation; the current x and z
		// are kept from eulerAngles.
		base.transform.eulerAngles = Vector3.zero;
		base.transform.Rotate(eulerAngles);
	}

	/// <summary>
	/// Pitch moves at 6 degrees per second as an absolute angle between RotateAngleDown and
	/// RotateAngleUp, keeping the yaw just set.
	/// </summary>
	private void VerizonMove(bool bInitState)
	{
		if (bInitState)
		{
			if (EMoveState.MOVE_STATE_MIN == verizonState)
			{
				verizonState = EMoveState.MOVE_STATE_NONE;
				verizonMinus = false;
			}
			else if (verizonState == EMoveState.MOVE_STATE_MAX)
			{
				verizonState = EMoveState.MOVE_STATE_NONE;
				verizonMinus = true;
			}
			else
			{
				verizonMinus = ((UnityEngine.Random.Range(0, 2) != 0) ? true : false);
			}
		}
		if (verizonMinus)
		{
			verizonDelta -= 6f * Time.deltaTime;
		}
		else
		{
			verizonDelta += 6f * Time.deltaTime;
		}
		if (verizonDelta < RotateAngleDown)
		{
			verizonDelta = RotateAngleDown;
			verizonState = EMoveState.MOVE_STATE_MIN;
		}
		else if (verizonDelta > RotateAngleUp)
		{
			verizonDelta = RotateAngleUp;
			verizonState = EMoveState.MOVE_STATE_MAX;
		}
		Vector3 eulerAngles = base.transform.eulerAngles;
		eulerAngles.x = verizonDelta;
		base.transform.eulerAngles = Vector3.zero;
		base.transform.Rotate(eulerAngles);
	}

	/// <summary>
	/// Zoom changes only targetDistance, at 0.8 units per second; LateUpdate eases the real
	/// distance toward it.
	/// </summary>
	private void AutoZoom(bool bInitState)
	{
		if (bInitState)
		{
			if (ZoomState == EMoveState.MOVE_STATE_MIN)
			{
				ZoomState = EMoveState.MOVE_STATE_NONE;
				bZoomIn = false;
			}
			else if (ZoomState == EMoveState.MOVE_STATE_MAX)
			{
				ZoomState = EMoveState.MOVE_STATE_NONE;
				bZoomIn = true;
			}
			else
			{
				bZoomIn = ((UnityEngine.Random.Range(0, 2) != 0) ? true : false);
			}
		}
		if (bZoomIn)
		{
			targetDistance -= 0.8f * Time.deltaTime;
		}
		else
		{
			targetDistance += 0.8f * Time.deltaTime;
		}
		if (targetDistance < UsedMinDistance)
		{
			targetDistance = UsedMinDistance;
			ZoomState = EMoveState.MOVE_STATE_MIN;
		}
		else if (targetDistance > maxDistance)
		{
			targetDistance = maxDistance;
			ZoomState = EMoveState.MOVE_STATE_MAX;
		}
	}

	private void LateUpdate()
	{
		if (bAutoControlCamera && !(null == mainCamera))
		{
			if (OutsideControlTime > 0f)
			{
				OutsideControlTime -= Time.deltaTime;
				return;
			}
			if (targetDistance != 0f)
			{
				// At 60 frames per second t is 0.25, so a quarter of the gap closes each frame.
				currentDistance = Mathf.Lerp(currentDistance, targetDistance, distanceDamping * Time.deltaTime);
			}
			Vector3 localPosition = base.transform.localPosition;
			if (currentDistance < targetInitDistance)
			{
				// Height offset scales with how far the camera has zoomed in; with initial
				// distance 10, minimum 4 and current 7, the factor is 3/6.
				localPosition.y = targetDefaultPosY + targetOffsetY * (targetInitDistance - currentDistance) / (targetInitDistance - UsedMinDistance);
			}
			else
			{
				localPosition.y = targetDefaultPosY;
			}
			mainCamera.localPosition = localPosition;
			// The camera starts at the pivot's position with its height replaced, then is pulled
			// back along the pivot's forward by currentDistance.
			mainCamera.localPosition -= base.transform.localRotation * Vector3.forward * currentDistance;
			if (mainCamera.localPosition.y < cameraPosBottomLimit)
			{
				Transform transform = mainCamera;
				float x = mainCamera.localPosition.x;
				float y = cameraPosBottomLimit;
				Vector3 localPosition2 = mainCamera.localPosition;
				float z = localPosition2.z;
				transform.localPosition = new Vector3(x, y, z);
			}
			// Aiming comes last, so it follows the floor clamp.
			mainCamera.LookAt(base.transform);
		}
	}

	public void StopCameraMove()
	{
		// Stops iTween animations on the camera object; it does not change the auto-control flag.
		iTween.Stop(mainCamera.gameObject);
	}
}
