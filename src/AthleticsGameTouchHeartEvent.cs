/*
 * Turns one player's input into a step index on the touch-heart panel. Depending on m_eType,
 * progress builds up from press count, vertical or horizontal drag distance while pressed, or
 * frame-to-frame change in device acceleration. Progress divided by the panel's PerMoveNeedValue
 * becomes Index, which the setter clamps. When Index passes the panel's RightHeartIndex, Update
 * raises that index, plays the move effect and queues an end time. Input counts only while the
 * panel is in the TouchHeart state, and ResetData clears every accumulator before the object is
 * reused.
 */
using System;
using UnityEngine;

public class AthleticsGameTouchHeartEvent : MonoBehaviour
{
	public byte Index
	{
		get
		{
			return this.m_bIndex;
		}
		set
		{
			// Only values above MoveMax are clamped: with MoveMax 5, a value of 7 becomes 4 and 5
			// stays 5; with MoveMax 0 or 1, an over-range value becomes 0.
			byte index = value;
			if (DynamicUI.GetInstance().AthleticsGameTouchHeart != null)
			{
				// Without the panel nothing is clamped and the value is stored as given.
				byte moveMax = (byte)DynamicUI.GetInstance().AthleticsGameTouchHeart.MoveMax;
				if (index > moveMax)
				{
					if (moveMax > 1)
					{
						index = (byte)(moveMax - 1);
					}
					else
					{
						index = 0;
					}
				}
			}
			this.m_bIndex = index;
		}
	}

    private void OnPress(bool bPress)
    {
        if (!(DynamicUI.GetInstance().AthleticsGameTouchHeart == null))
        {
            // Presses are ignored when there is no controlled player or when the local player is
            // an observer.
            if (!(null == PlayerControl.GetInstance().ControlPlayer || MatchRoom.Instance.IsSelfObserver()))
            {
                GUIAthleticsGameTouchHeart athleticsGameTouchHeart = DynamicUI.GetInstance().AthleticsGameTouchHeart;
                if (!(athleticsGameTouchHeart.State != GUIAthleticsGameTouchHeart.ETouchHeartState.TouchHeart))
                {
                    if (bPress)
                    {
                        ETouchHeartType eTouchHeartType = this.m_eType;
                        if (eTouchHeartType != ETouchHeartType.Vertical_Slider)
                        {
                            if (eTouchHeartType == ETouchHeartType.Horizontal_Slider)
                            {
                                // Records where the drag starts so Update measures movement from
                                // this point.
                                this.m_vLastTouchPos = Input.mousePosition;
                            }
                            else if (eTouchHeartType == ETouchHeartType.Click)
                            {
                                // Zero check guards the division below.
                                if (athleticsGameTouchHeart.PerMoveNeedValue != 0)
                                {
                                    this.m_ClickTimes++;
                                    // The cast truncates, so with PerMoveNeedValue 3 the fifth
                                    // press gives Index 1.
                                    this.Index = (byte)(this.m_ClickTimes / athleticsGameTouchHeart.PerMoveNeedValue);
                                }
                            }
                        }
                        else
                        {
                            this.m_vLastTouchPos = Input.mousePosition;
                        }
                    }
                    // Set on both press and release, but only when all the guards above pass.
                    this.m_bTouch = bPress;
                }
            }
        }
    }

    private void Update()
    {
        if (!(DynamicUI.GetInstance().AthleticsGameTouchHeart == null))
        {
            GUIAthleticsGameTouchHeart athleticsGameTouchHeart = DynamicUI.GetInstance().AthleticsGameTouchHeart;
            if (!(athleticsGameTouchHeart.State != GUIAthleticsGameTouchHeart.ETouchHeartState.TouchHeart))
            {
                float progress = 0f;
                ETouchHeartType eTouchHeartType = this.m_eType;
                switch (eTouchHeartType)
                {
                    case ETouchHeartType.Vertical_Slider:
                        {
                            if (this.m_bTouch)
                            {
                                // The slider adds the distance moved since the last frame, then
                                // moves m_vLastTouchPos to the current position, so holding still
                                // adds nothing.
                                float distance = Mathf.Abs(this.m_vLastTouchPos.y - Input.mousePosition.y);
                                this.m_fSliderY += distance;
                                this.m_vLastTouchPos = Input.mousePosition;
                                // Zero check guards the division below.
                                if (athleticsGameTouchHeart.PerMoveNeedValue != 0)
                                {
                                    this.Index = (byte)(this.m_fSliderY / athleticsGameTouchHeart.PerMoveNeedValue);
                                }
                            }
                            progress = this.m_fSliderY;
                            break;
                        }
                    case ETouchHeartType.Click:
                        break;
                    case ETouchHeartType.Shake:
                        {
                            float accelerationY = Mathf.Abs(Input.acceleration.y);
                            float changeY = Mathf.Abs(this.m_fLastAccelerationY - accelerationY);
                            float accelerationX = Mathf.Abs(Input.acceleration.x);
                            float changeX = Mathf.Abs(this.m_fLastAccelerationX - accelerationX);
                            // Absolute values are taken before differencing, so an axis flipping
                            // sign at the same magnitude adds nothing. Example: y going from 0.2
                            // to 0.5 with x unchanged adds 3. This mode accumulates whether or not
                            // the player is touching.
                            this.m_fShake += (changeY + changeX) * 10f;
                            if (athleticsGameTouchHeart.PerMoveNeedValue != 0)
                            {
                                this.Index = (byte)(this.m_fShake / athleticsGameTouchHeart.PerMoveNeedValue);
                            }
                            // Kept for the next frame's difference; the first frame after
                            // ResetData compares against 0.
                            this.m_fLastAccelerationY = accelerationY;
                            this.m_fLastAccelerationX = accelerationX;
                            progress = this.m_fShake;
                            break;
                        }
                    case ETouchHeartType.Horizontal_Slider:
                        {
                            if (this.m_bTouch)
                            {
                                // Mirrors the vertical slider, using the x axis.
                                float distance = Mathf.Abs(this.m_vLastTouchPos.x - Input.mousePosition.x);
                                this.m_fSliderX += distance;
                                this.m_vLastTouchPos = Input.mousePosition;
                                if (athleticsGameTouchHeart.PerMoveNeedValue != 0)
                                {
                                    this.Index = (byte)(this.m_fSliderX / athleticsGameTouchHeart.PerMoveNeedValue);
                                }
                            }
                            progress = this.m_fSliderX;
                            break;
                        }
                    default:
                        break;
                }
                // Only increases move RightHeartIndex, and a lower Index never lowers it. A jump
                // of several steps in one frame, for example from 2 to 4, plays one effect and
                // adds one entry.
                if (this.Index > athleticsGameTouchHeart.RightHeartIndex)
                {
                    athleticsGameTouchHeart.PlayMoveHeartEff(false);
                    athleticsGameTouchHeart.RightHeartIndex = this.Index;
                    if (athleticsGameTouchHeart.RightAddGasEndTimeLst != null)
                    {
                        // Each entry is the music time at which this move's effect duration ends.
                        athleticsGameTouchHeart.RightAddGasEndTimeLst.Add(MusicDanceMain.GetInstance().SpecialMuiscTime + CommonHeader.TOUCHHEART_MOVE_HEART_DURTIME);
                    }
                }
            }
        }
    }


    public void ResetData()
    {
        // Goes through the clamping setter; 0 always passes.
        this.Index = 0;
        // The mode returns to Click, so a caller wanting another mode must set m_eType after
        // calling this.
        this.m_eType = ETouchHeartType.Click;
        this.m_fSliderX = 0f;
        this.m_vLastTouchPos = Vector3.zero;
        this.m_bTouch = false;
        this.m_fSliderY = 0f;
        this.m_ClickTimes = 0;
        this.m_fShake = 0f;
        this.m_fLastAccelerationX = 0f;
        this.m_fLastAccelerationY = 0f;
    }

	public ETouchHeartType m_eType;

	/// <summary>
	/// Writing this public field directly skips the clamp in Index.
	/// </summary>
	public byte m_bIndex;

	private float m_fSliderX;

	/// <summary>
	/// Screen position of the last sample during a drag; Update advances it every frame while
	/// pressed.
	/// </summary>
	private Vector3 m_vLastTouchPos;

	private bool m_bTouch;

	private float m_fSliderY;

	/// <summary>
	/// Presses counted since the last ResetData, used only in Click mode.
	/// </summary>
	private int m_ClickTimes;

	private float m_fLastAccelerationX;

	private float m_fLastAccelerationY;

	private float m_fShake;
}
