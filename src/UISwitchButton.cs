/*
 * Runs a two-state toggle that slides its target transform between mBeginPos and mEndPos with
 * SpringPosition, while a filled sprite shows how far along the x axis the target sits. Start sets
 * the click throttle and the x span, then snaps the target to the current state. A click flips
 * mSwitch, starts a slow spring and sends the new value to mEventRecv. When that spring reports it
 * has finished, SpringPosFinish works out the state again from the nearer endpoint and sends it
 * once more.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/Interaction/UISwitchButton")]
public class UISwitchButton : IgnoreTimeScale
{
	public GameObject mEventRecv;
	public bool mSwitch;
	public Vector3 mBeginPos;
	public Vector3 mEndPos;
	public float momentumAmount;
	public string Function;
	public Transform mForeground;
	public Transform target;
	public Vector3 scale;
	/// <summary>
	/// Update checks this flag each frame, clears it and snaps the target. Because of
	/// ExecuteInEditMode, this also works in the editor.
	/// </summary>
	public bool ResetNow;
	/// <summary>
	/// A negative value means CommonHeader's default is used. Zero turns throttling off, because
	/// OnClick only throttles when the limit is above zero.
	/// </summary>
	public float ClickLimitTime;
	private float m_fClickLimitTime;
	/// <summary>
	/// Holds the earliest time at which the next click is accepted, not the time of the last click.
	/// </summary>
	private float m_fLastClickTime;
	private Plane mPlane;
	private Vector3 mLastPos;
	private bool mPressed;
	private Vector3 mMomentum;
	private UIFilledSprite mFGFilled;
	/// <summary>
	/// The x span used to turn the target's x into a fill fraction.
	/// </summary>
	private float mDist;
	private bool bSpringFinished;
	private float mBtnDownTime;
	private Vector2 mDownPos;

	private void Start()
	{
		if (this.ClickLimitTime < 0f)
		{
			this.m_fClickLimitTime = CommonHeader.DEFAULT_CLICK_LIMIT_TIME;
		}
		else
		{
			this.m_fClickLimitTime = this.ClickLimitTime;
		}
		this.m_fLastClickTime = 0f;
		this.mFGFilled = this.mForeground.GetComponent<UIFilledSprite>();
		// Example: a begin x of -50 and an end x of 50 give 100, so a target at x 0 fills 0.5.
		this.mDist = this.mEndPos.x - this.mBeginPos.x;
		this.Reset(true);
	}

	/// <summary>
	/// With bIm set, a strength of 100 snaps the target quickly and gives no finished callback, so
	/// no message is sent. Otherwise a strength of 8 animates it and SpringPosFinish notifies at
	/// the end. In both cases OnTargetChanged keeps the fill in step while the target moves.
	/// </summary>
	public void Reset(bool bIm)
	{
		if (bIm)
		{
			if (this.mSwitch)
			{
				SpringPosition.Begin(this.target.gameObject, this.mEndPos, 100f, new SpringPosition.OnTargetChanged(this.OnTargetChanged), null);
			}
			else
			{
				SpringPosition.Begin(this.target.gameObject, this.mBeginPos, 100f, new SpringPosition.OnTargetChanged(this.OnTargetChanged), null);
			}
		}
		else if (this.mSwitch)
		{
			SpringPosition.Begin(this.target.gameObject, this.mEndPos, 8f, new SpringPosition.OnTargetChanged(this.OnTargetChanged), new SpringPosition.OnFinished(this.SpringPosFinish));
		}
		else
		{
			SpringPosition.Begin(this.target.gameObject, this.mBeginPos, 8f, new SpringPosition.OnTargetChanged(this.OnTargetChanged), new SpringPosition.OnFinished(this.SpringPosFinish));
		}
		this.mFGFilled.MarkAsChanged();
	}

	private void Update()
	{
		if (this.ResetNow)
		{
			this.ResetNow = false;
			this.Reset(true);
		}
	}

	private void OnClick()
	{
		if (this.m_fClickLimitTime > 0f)
		{
			// Example: with a limit of 0.5, a click at 10 sets 10.5. A click at 10.3 is then
			// ignored and one at 10.6 is accepted.
			if (this.m_fLastClickTime > Time.time)
			{
				return;
			}
			this.m_fLastClickTime = Time.time + this.m_fClickLimitTime;
		}
		// The flip must come before Reset so that the spring heads for the new endpoint.
		this.mSwitch = !this.mSwitch;
		this.Reset(false);
		if (null != this.mEventRecv)
		{
			ClientLog.Instance.LogErrorEx("UISwitchButton : " + this.mSwitch.ToString());
			// SendMessage calls the method named by Function on the receiver with the bool.
			// DontRequireReceiver keeps a missing method from raising an error.
			this.mEventRecv.SendMessage(this.Function, this.mSwitch, SendMessageOptions.DontRequireReceiver);
		}
	}

	private void OnPress(bool pressed)
	{
	}

	private void OnDrag(Vector2 delta)
	{
	}

	private void LateUpdate()
	{
	}

	private void MoveTarget(Vector3 offset)
	{
		this.target.position += offset;
		Vector3 localPosition = this.target.localPosition;
		if ((offset.x > 0f && localPosition.x >= this.mEndPos.x) || (offset.x < 0f && localPosition.x <= this.mBeginPos.x))
		{
			this.mMomentum = Vector3.zero;
			if (offset.x > 0f)
			{
				Transform transform = this.target;
				float x = this.mEndPos.x;
				Vector3 localPosition3 = this.target.localPosition;
				float y = localPosition3.y;
				Vector3 localPosition4 = this.target.localPosition;
				transform.localPosition = new Vector3(x, y, localPosition4.z);
			}
			else
			{
				Transform transform2 = this.target;
				float x2 = this.mBeginPos.x;
				Vector3 localPosition5 = this.target.localPosition;
				float y2 = localPosition5.y;
				Vector3 localPosition6 = this.target.localPosition;
				transform2.localPosition = new Vector3(x2, y2, localPosition6.z);
			}
			SpringPosition component = this.target.GetComponent<SpringPosition>();
			if (component != null)
			{
				component.enabled = false;
			}
		}
		Vector3 localPosition7 = this.target.localPosition;
		float fillAmount = (localPosition7.x - this.mBeginPos.x) / this.mDist;
		this.mFGFilled.fillAmount = fillAmount;
		this.mFGFilled.MarkAsChanged();
	}

	private void Recenter()
	{
		Vector3 localPosition = this.target.transform.localPosition;
		Vector3 b = localPosition - this.mMomentum * (this.momentumAmount * 0.1f);
		this.mMomentum = Vector3.zero;
		float sqrMagnitude = Vector3.SqrMagnitude(this.mBeginPos - b);
		float sqrMagnitude2 = Vector3.SqrMagnitude(this.mEndPos - b);
		Vector3 endPos = this.mEndPos;
		if (sqrMagnitude < sqrMagnitude2)
		{
			endPos = this.mBeginPos;
		}
		SpringPosition.Begin(this.target.gameObject, endPos, 8f, new SpringPosition.OnTargetChanged(this.OnTargetChanged), new SpringPosition.OnFinished(this.SpringPosFinish));
	}

	/// <summary>
	/// Reads target rather than the passed transform and maps its x onto 0..1 of mDist.
	/// </summary>
	private void OnTargetChanged(Transform trans)
	{
		Vector3 localPosition = this.target.localPosition;
		float fillAmount = (localPosition.x - this.mBeginPos.x) / this.mDist;
		this.mFGFilled.fillAmount = fillAmount;
		this.mFGFilled.MarkAsChanged();
	}

	/// <summary>
	/// Picks the endpoint nearer to the resting position by squared distance. mSwitch is true
	/// unless begin is strictly nearer, so a tie gives true. It then sends the result to the
	/// receiver the same way OnClick does.
	/// </summary>
	private void SpringPosFinish(SpringPosition spring)
	{
		Vector3 localPosition = this.target.transform.localPosition;
		Vector3 vector = localPosition - this.mMomentum * (this.momentumAmount * 0.1f);
		this.mMomentum = Vector3.zero;
		float sqrMagnitude = Vector3.SqrMagnitude(this.mBeginPos - vector);
		float sqrMagnitude2 = Vector3.SqrMagnitude(this.mEndPos - vector);
		this.mSwitch = true;
		if (sqrMagnitude < sqrMagnitude2)
		{
			this.mSwitch = false;
		}
		if (null != this.mEventRecv)
		{
			ClientLog.Instance.LogErrorEx("UISwitchButton : " + this.mSwitch.ToString());
			this.mEventRecv.SendMessage(this.Function, this.mSwitch, SendMessageOptions.DontRequireReceiver);
		}
	}
}
