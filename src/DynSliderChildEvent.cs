/*
 * Tracks one drag gesture on a slider note and reports the outcome to the DynSliderEvent on the
 * parent object. A press forwarded through OnPress records the start point and the expected
 * direction from the parent's note. While the parent says the slider is running, each Update
 * follows the same finger or the mouse. Once the pointer has moved far enough in world space, it
 * either adds the next combo step or breaks the combo if the drag strayed too far from the
 * expected direction. Start must run first, since it computes the distance and angle limits.
 */
using UnityEngine;

public class DynSliderChildEvent : MonoBehaviour
{
	DynSliderEvent m_ParentScript;
	RaycastHit Hit;
	BoxCollider TheCollider;

	#region     

	public byte bIndex;

	/// <summary>
	/// Screen position where the press began; later positions are compared against it for both
	/// distance and direction.
	/// </summary>
	Vector2 m_StartTouchPos;
	/// <summary>
	/// Expected drag direction set by SetBeginVector; it stays zero if the note angle is not one of
	/// the eight handled values.
	/// </summary>
	Vector2 m_beginVec2;

	int		m_Direction;

	float	m_MaxDisplacement	= 0f;
	float	m_MaxOffsetAngle	= 0f;
	#endregion

	void Start()
	{
		m_ParentScript = transform.parent.GetComponent<DynSliderEvent>();
		TheCollider = GetComponent<BoxCollider>();
        DynamicLogicMain pInst = DynamicLogicMain.Instance;
        if (pInst == null)
        {
            return;
        }

		if (TheCollider != null)
		{
			// Finds how far the collider width, scaled by the configured factor, reaches in world
			// units by shifting the object, reading its world position and shifting it back; e.g.
			// size.x 100 and factor 0.5 move it 50 local units, and the measured distance then
			// reflects any parent scaling.
			float xOff =  TheCollider.size.x * pInst.GetMaxSliderDistance();
			Vector2 worldPos1 = new Vector2(gameObject.transform.position.x, gameObject.transform.position.y);
			Vector2 worldPos2;

			transform.localPosition = new Vector3(transform.localPosition.x + xOff, transform.localPosition.y, transform.localPosition.z);
			worldPos2 = new Vector2(gameObject.transform.position.x, gameObject.transform.position.y);
			transform.localPosition = new Vector3(transform.localPosition.x - xOff, transform.localPosition.y, transform.localPosition.z);

			m_MaxDisplacement = Vector2.Distance(worldPos1, worldPos2);
		}
        m_MaxOffsetAngle = pInst.GetMaxSliderOffsetAngle();
        // With a zero distance limit every drag counts as finished at once, and with a zero angle
        // limit only an exact direction passes, so either case is logged.
        if (m_MaxDisplacement == 0 || m_MaxOffsetAngle == 0)
		{
			ClientLog.Instance.LogErrorEx("---   Error: " + "m_MaxDisplacement = " + m_MaxDisplacement + "   m_MaxOffsetAngle = " + m_MaxOffsetAngle);
			
		}
    }

	void OnPress(bool isPressed)
	{
		if ( null != m_ParentScript)
		{
			m_ParentScript.Press(isPressed, bIndex);
			if (isPressed)
			{
				m_Direction = m_ParentScript.GetNoteDiretion();
				SetBeginVector(m_Direction);
				// The parent records its finger id inside Press just above, so on phones the start
				// point comes from the matching touch; if none matches, the previous start point
				// is kept.
				if (UnityEngine.Application.platform == RuntimePlatform.Android || UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
				{
					for(int i = 0; i < Input.touchCount; i++)
					{
						Touch touch = Input.GetTouch(i);
						if (m_ParentScript.FingerId == touch.fingerId)
						{
							m_StartTouchPos = touch.position;
							break;
						}
					}
				}
				else
				{
					m_StartTouchPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
				}
			}
		}
	}

	void Update()
	{
		if (null == m_ParentScript)
			return;
		if (!m_ParentScript.SliderStart)
			return;

		bool isEnd = false;
		Vector2 pos = Vector2.zero;
		if(UnityEngine.Application.platform == RuntimePlatform.Android ||UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer)
		{
			// If no touch matches the recorded finger, isEnd stays false and nothing happens this
			// frame.
			for(int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (m_ParentScript.FingerId == touch.fingerId)
				{
					isEnd = IsSliderEnd(touch.position);
					pos = touch.position;
					break;
				}
			}
		}
		else
		{
			isEnd = IsSliderEnd(new Vector2(Input.mousePosition.x, Input.mousePosition.y));
			pos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
		}
        // A long enough drag in an allowed direction adds step 1, which the parent accepts only
        // right after the press step; a drag in a wrong direction stops the slider and breaks the
        // combo.
        if (isEnd)
        {
            if (CheckAngle(pos))
            {
                m_ParentScript.AddCombo(1);
            }
            else if (null != m_ParentScript)
            {
                m_ParentScript.SliderStart = false;
                DynamicLogicMain.Instance.OnComboBreak(DynamicLogicMain.Instance.GetDynNote(m_ParentScript.gameObject), false);
            }
        }
	}


	/// <summary>
	/// Clears this gesture's state and also resets the parent's slider progress.
	/// </summary>
	public void ResetParam()
	{
		if (null != m_ParentScript)
		{
			m_ParentScript.ResetParam();
		}

		m_StartTouchPos = Vector2.zero;
		m_beginVec2		= Vector2.zero;
		m_Direction		= 0;
	}

	bool IsSliderEnd(Vector2 endPos)
	{
		Vector2 start = ScreenPosToWorldPos(endPos) ;
		Vector2 end = ScreenPosToWorldPos(m_StartTouchPos);

		// Both points are in world units to match m_MaxDisplacement; without a UI camera both
		// become zero, so the check passes only when the limit is zero.
		if ( Vector2.Distance(start, end) >= m_MaxDisplacement )
		{
			return true;
		}
		return false;
	}

	bool CheckAngle(Vector2 endPos)
	{
		// Direction is measured in screen space, and Vector2.Angle is unsigned (0 to 180); e.g.
		// for note angle 0 (up), a drag straight up gives 0 and a drag to the right gives 90.
		Vector2 vec2 = endPos - m_StartTouchPos;
		
		float angle = Vector2.Angle(m_beginVec2, vec2);
		
		if (angle <= m_MaxOffsetAngle)
		{
			return true;
		}

		return false;
	}

	void SetBeginVector(int angle)
	{
		m_beginVec2 = Vector2.zero;
		// Angles count counterclockwise from up, so 90 points left and 270 right; diagonal vectors
		// are not normalized, which does not affect the angle.
		switch(angle)
		{
		case 0:
			m_beginVec2 = new Vector2(0f, 1f);
			break;
		case 45:
			m_beginVec2 = new Vector2(-1f, 1f);
			break;
		case 90:
			m_beginVec2 = new Vector2(-1f, 0f);
			break;
		case 135:
			m_beginVec2 = new Vector2(-1f, -1f);
			break;
		case 180:
			m_beginVec2 = new Vector2(0f, -1f);
			break;
		case 225:
			m_beginVec2 = new Vector2(1f, -1f);
			break;
		case 270:
			m_beginVec2 = new Vector2(1f, 0f);
			break;
		case 315:
			m_beginVec2 = new Vector2(1f, 1f);
			break;
		default:
			break;
		}
		if (m_beginVec2 == Vector2.zero)
		{
			ClientLog.Instance.LogErrorEx("---   Note Direction error!   angle = " + angle);
		}

	}

	public Vector2 ScreenPosToWorldPos(Vector2 ScreenPoint)
	{
		Camera uiCamera = GlobalScriptInstanceMgr.Instance._UI2DCamera;
		if (null == uiCamera)
		{
			return Vector2.zero;
		}
		Vector3 vec = uiCamera.ScreenToWorldPoint(new Vector3(ScreenPoint.x, ScreenPoint.y, 0));
		return new Vector2(vec.x, vec.y);
	}
}
