using UnityEngine;

/// <summary>
/// A count box with add and subtract buttons (the present count): the count stays between 1 and
/// mMaxCounnt, a held button keeps stepping, and every change is reported through mUpdateCount.
/// </summary>
public class UIInputCrtl : MonoBehaviour
{
	public delegate void UpdateCountCallBack(int nCount);

	public UIInput mInput;
	public int mInitCount = 1;
	public int mMaxCounnt = 1;
	public bool mBanInput = false;
	public UpdateCountCallBack mUpdateCount;
	public float mRepeatDelay = 0.5f;
	public float mRepeatInterval = 0.1f;

	int mCount = 1;
	bool mPressed = false;
	bool mPressAdd = false;
	float mNextStep = 0f;

	public int InputCount
	{
		get { return mCount; }
		set
		{
			int count = Mathf.Clamp(value, 1, Mathf.Max(1, mMaxCounnt));
			mCount = count;
			if (mInput == null) mInput = GetComponentInChildren<UIInput>();
			if (mInput != null) mInput.text = count.ToString();
			if (null != mUpdateCount) mUpdateCount(count);
		}
	}

	void Start()
	{
		if (mInput == null) mInput = GetComponentInChildren<UIInput>();
		if (mInput != null) mInput.onSubmit = OnSubmit;
	}

	void OnSubmit(string text)
	{
		if (mBanInput)
		{
			InputCount = mCount;
			return;
		}
		int count;
		InputCount = int.TryParse(text, out count) ? count : mInitCount;
	}

	public void OnPressAdd(bool bPress, bool bAdd)
	{
		mPressed = bPress;
		mPressAdd = bAdd;
		if (bPress)
		{
			Step();
			mNextStep = Time.time + mRepeatDelay;
		}
	}

	void Step()
	{
		InputCount = mCount + (mPressAdd ? 1 : -1);
	}

	void Update()
	{
		if (mPressed && Time.time >= mNextStep)
		{
			Step();
			mNextStep = Time.time + mRepeatInterval;
		}
	}
}
