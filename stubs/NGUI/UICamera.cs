// Replacement for NGUI's UICamera (with the game's touch-effect fields), written from the callers in src. Each frame
// it reads the mouse, finds the object under it by a raycast, keeps the current touch, and sends OnPress, OnDrag and
// OnClick (and OnHover, OnSelect) to the objects, by SendMessage as NGUI does.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	/// <summary>One pointer: where it is, how far it moved this frame, and what it pressed.</summary>
	public class MouseOrTouch
	{
		public Vector2 pos;
		public Vector2 delta;
		public GameObject current;
		public GameObject pressed;
	}

	static List<UICamera> mList = new List<UICamera>();

	public static MouseOrTouch currentTouch = null;
	public static int currentTouchID = -1;
	public static Camera currentCamera = null;
	public static GameObject hoveredObject = null;
	/// <summary>Objects pressed and not yet released.</summary>
	public static List<GameObject> ListTouchedObject = new List<GameObject>();
	/// <summary>Whether a touch shows the touch effect.</summary>
	public static bool TouchEffFlag = false;
	/// <summary>Id of the loaded touch effect.</summary>
	public static int TouchEffectUniqueId = 0;

	public bool allowMultiTouch = true;
	public float rangeDistance = 10000f;

	static MouseOrTouch mMouse = new MouseOrTouch();
	static GameObject mSelected;
	Camera mCam;

	public Camera cachedCamera
	{
		get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; }
	}

	void Awake()
	{
		if (!mList.Contains(this)) mList.Add(this);
	}

	void OnDestroy()
	{
		mList.Remove(this);
	}

	/// <summary>The UI camera that draws the given layer.</summary>
	public static UICamera FindCameraForLayer(int layer)
	{
		for (int i = 0; i < mList.Count; i++)
			if (mList[i] != null && mList[i].gameObject.layer == layer) return mList[i];
		return mList.Count > 0 ? mList[0] : null;
	}

	public static bool IsHighlighted(GameObject go)
	{
		return go != null && hoveredObject == go;
	}

	/// <summary>Casts a ray from each UI camera through a screen point; true and the hit if something is there.</summary>
	public static bool Raycast(Vector3 inPos, ref RaycastHit hit)
	{
		for (int i = 0; i < mList.Count; i++)
		{
			UICamera cam = mList[i];
			if (cam == null || !cam.enabled || cam.cachedCamera == null) continue;
			Ray ray = cam.cachedCamera.ScreenPointToRay(inPos);
			RaycastHit h;
			if (Physics.Raycast(ray, out h, cam.rangeDistance))
			{
				hit = h;
				currentCamera = cam.cachedCamera;
				return true;
			}
		}
		return false;
	}

	/// <summary>The hits under a screen point (the nearest one per UI camera).</summary>
	public static List<RaycastHit> RaycastAll(Vector3 inPos)
	{
		List<RaycastHit> list = new List<RaycastHit>();
		for (int i = 0; i < mList.Count; i++)
		{
			UICamera cam = mList[i];
			if (cam == null || !cam.enabled || cam.cachedCamera == null) continue;
			Ray ray = cam.cachedCamera.ScreenPointToRay(inPos);
			RaycastHit h;
			if (Physics.Raycast(ray, out h, cam.rangeDistance)) list.Add(h);
		}
		return list;
	}

	static void Notify(GameObject go, string funcName, object obj)
	{
		if (go != null) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}

	void Update()
	{
		// Only the first UI camera handles the pointer, as in NGUI.
		if (mList.Count == 0 || mList[0] != this) return;
		ProcessMouse();
	}

	void ProcessMouse()
	{
		Vector3 mouse = Input.mousePosition;
		Vector2 pos = new Vector2(mouse.x, mouse.y);
		mMouse.delta = pos - mMouse.pos;
		mMouse.pos = pos;

		RaycastHit hit = new RaycastHit();
		GameObject over = Raycast(Input.mousePosition, ref hit) && hit.collider != null ? hit.collider.gameObject : null;
		if (over != hoveredObject)
		{
			Notify(hoveredObject, "OnHover", false);
			hoveredObject = over;
			Notify(hoveredObject, "OnHover", true);
		}
		mMouse.current = over;

		currentTouch = mMouse;
		currentTouchID = -1;

		bool down = Input.GetMouseButtonDown(0);
		bool up = Input.GetMouseButtonUp(0);
		if (down)
		{
			mMouse.pressed = over;
			if (over != null && !ListTouchedObject.Contains(over)) ListTouchedObject.Add(over);
			Notify(over, "OnPress", true);
			if (over != mSelected)
			{
				Notify(mSelected, "OnSelect", false);
				mSelected = over;
				Notify(mSelected, "OnSelect", true);
			}
		}
		else if (mMouse.pressed != null && (mMouse.delta.x != 0f || mMouse.delta.y != 0f))
		{
			Notify(mMouse.pressed, "OnDrag", mMouse.delta);
		}
		if (up)
		{
			GameObject pressed = mMouse.pressed;
			Notify(pressed, "OnPress", false);
			if (pressed != null && pressed == over) Notify(pressed, "OnClick", null);
			if (pressed != null) ListTouchedObject.Remove(pressed);
			mMouse.pressed = null;
		}
		currentTouch = null;
	}
}
