/*
 * Reveals a string on a UILabel one character at a time and repeats a sound while it types. Play
 * resets the state and blanks the label. Update adds characters on a timer and loops the sound.
 * Finish jumps to the full text. The sound stops once the text is complete, and also on disable or
 * destroy.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UIFadeInOutLabel : MonoBehaviour {

    public enum EFadeInOutLabelStyle
    {
        None = 0,
        FadeIn,
        FadeOut
    }

    public UILabel Label;
    public EFadeInOutLabelStyle Style;
    public float Delay;
    public float Speed;
    public float SoundLength;
    public float Scale;
    public int SoundId;

    private float mTick;
    private float mSoundTick;
    private int mLength;
    private string mText = string.Empty;
    private string mNowText;
    private bool bPlayedSound;

    void Awake() {
        if (null == Label)
        {
            Label = this.gameObject.GetComponent<UILabel>();
        }
    }

    void OnDestroy()
    {
        StopSound();
    }

    void OnDisable()
    {
        StopSound();
    }

    void PlaySound()
    {
        if(SoundId != 0)
        {
            SoundTools.PlaySound(SoundId, 1.0f, false, new BaseLoadParam(gameObject));

            bPlayedSound = true;
        }
    }

    void StopSound()
    {
        if (!bPlayedSound) return;

        if (SoundId != 0)
        {
            SoundTools.StopSound(SoundId);

            bPlayedSound = false;
        }
    }

    public float GetTotalDuration()
    {
        // Delay plus the characters still hidden times Speed: Delay 1, Speed 0.1 and a
        // 10-character text with nothing shown give 1 + 10 * 0.1 = 2 seconds.
        return Delay + (mText.Length - mLength) * Speed;
    }

	public void Play(string Text)
    {
        StopSound();
        bPlayedSound = false;

        mNowText = string.Empty;
        mTick = 0;
        mSoundTick = 0;
        mLength = 0;
        mText = Text;

        if(null != Label)
        {
            Label.text = string.Empty;
        }
    }

    public void Finish()
    {
        StopSound();

        if(null != Label)
        {
            Label.text = mText;
        }
        mLength = mText.Length;
    }
	
	void Update()
	{
        if (null != Label && 0 < mText.Length && mLength < mText.Length)
        {
            mTick += Time.deltaTime;
            // Character k, counted from zero, appears once mTick passes Delay + k * Speed. At most
            // one character is added per frame, so a slow frame delays the ones after it.
            if (mTick > Delay + mLength * Speed)
            {
                mNowText = mText.Substring(0, mLength + 1);

                if (null != Label)
                {
                    Label.text = mNowText;
                }

                ++mLength;
            }

            if (mTick > Delay)
            {
                mSoundTick -= Time.deltaTime;

                // mSoundTick starts at zero, so the sound plays on the first frame after Delay and
                // then again every SoundLength seconds.
                if(mSoundTick <= 0)
                {
                    mSoundTick = SoundLength;

                    PlaySound();
                }
            }
        }
        else
        {
            StopSound();
        }

	}
}
