using System;
using UnityEngine;

public class AthleticsGameTouchHeartEvent : MonoBehaviour
{
	/// <summary>
	/// Setting the index clamps it below MoveMax: with MoveMax 5, any value above 5 becomes 4; with
	/// MoveMax 0 or 1 it becomes 0. A value equal to MoveMax is kept.
	/// </summary>
	public byte Index
	{
		get
		{
			return this.m_bIndex;
		}
		set
		{
			byte b = value;
			bool flag = DynamicUI.GetInstance().AthleticsGameTouchHeart != null;
			if (flag)
			{
				// MoveMax is cast to byte, so values above 255 wrap before the comparison.
				byte b2 = (byte)DynamicUI.GetInstance().AthleticsGameTouchHeart.MoveMax;
				bool flag2 = b > b2;
				if (flag2)
				{
					bool flag3 = b2 > 1;
					if (flag3)
					{
						b = (byte)(b2 - 1);
					}
					else
					{
						b = 0;
					}
				}
			}
			this.m_bIndex = b;
		}
	}

    private void OnPress(bool bPress)
    {
        bool flag = DynamicUI.GetInstance().AthleticsGameTouchHeart == null;
        if (!flag)
        {
            // Players without a controlled character and observers cannot move the heart.
            bool flag2 = null == PlayerControl.GetInstance().ControlPlayer || MatchRoom.Instance.IsSelfObserver();
            if (!flag2)
            {
                GUIAthleticsGameTouchHeart athleticsGameTouchHeart = DynamicUI.GetInstance().AthleticsGameTouchHeart;
                bool flag3 = athleticsGameTouchHeart.State != GUIAthleticsGameTouchHeart.ETouchHeartState.TouchHeart;
                if (!flag3)
                {
                    bool flag4 = bPress;
                    if (flag4)
                    {
                        ETouchHeartType eTouchHeartType = this.m_eType;
                        if (eTouchHeartType != ETouchHeartType.Vertical_Slider)
                        {
                            if (eTouchHeartType == ETouchHeartType.Horizontal_Slider)
                            {
                                // Sliders only record the starting position on press; the distance
                                // is accumulated in Update while the touch is held.
                                this.m_vLastTouchPos = Input.mousePosition;
                            }
                            else if (eTouchHeartType == ETouchHeartType.Click)
                            {
                                bool flag5 = athleticsGameTouchHeart.PerMoveNeedValue != 0;
                                if (flag5)
                                {
                                    this.m_ClickTimes++;
                                    // Each press counts toward the index: with PerMoveNeedValue 3,
                                    // the sixth click gives index 2.
                                    this.Index = (byte)(this.m_ClickTimes / athleticsGameTouchHeart.PerMoveNeedValue);
                                }
                            }
                        }
                        else
                        {
                            this.m_vLastTouchPos = Input.mousePosition;
                        }
                    }
                    // Releasing also clears m_bTouch, which stops slider accumulation in Update.
                    this.m_bTouch = bPress;
                }
            }
        }
    }

    private void Update()
    {
        bool flag = DynamicUI.GetInstance().AthleticsGameTouchHeart == null;
        if (!flag)
        {
            GUIAthleticsGameTouchHeart athleticsGameTouchHeart = DynamicUI.GetInstance().AthleticsGameTouchHeart;
            bool flag2 = athleticsGameTouchHeart.State != GUIAthleticsGameTouchHeart.ETouchHeartState.TouchHeart;
            if (!flag2)
            {
                float num = 0f;
                ETouchHeartType eTouchHeartType = this.m_eType;
                switch (eTouchHeartType)
                {
                    case ETouchHeartType.Vertical_Slider:
                        {
                            bool bTouch = this.m_bTouch;
                            if (bTouch)
                            {
                                // The slider adds the distance moved since the last frame, then
                                // moves m_vLastTouchPos to the current position, so holding still
                                // adds nothing.
                                float num2 = Mathf.Abs(this.m_vLastTouchPos.y - Input.mousePosition.y);
                                this.m_fSliderY += num2;
                                this.m_vLastTouchPos = Input.mousePosition;
                                bool flag3 = athleticsGameTouchHeart.PerMoveNeedValue != 0;
                                if (flag3)
                                {
                                    // The float quotient is truncated by the byte cast, then
                                    // clamped by the Index setter.
                                    this.Index = (byte)(this.m_fSliderY / athleticsGameTouchHeart.PerMoveNeedValue);
                                }
                            }
                            num = this.m_fSliderY;
                            break;
                        }
                    case ETouchHeartType.Click:
                        break;
                    case ETouchHeartType.Shake:
                        {
                            // Shake sums the change in absolute x and y acceleration since the
                            // last frame, scaled by 10: a change of 0.2 in y and 0.1 in x adds 3.
                            float num3 = Mathf.Abs(Input.acceleration.y);
                            float num4 = Mathf.Abs(this.m_fLastAccelerationY - num3);
                            float num5 = Mathf.Abs(Input.acceleration.x);
                            float num2 = Mathf.Abs(this.m_fLastAccelerationX - num5);
                            this.m_fShake += (num4 + num2) * 10f;
                            bool flag4 = athleticsGameTouchHeart.PerMoveNeedValue != 0;
                            if (flag4)
                            {
                                this.Index = (byte)(this.m_fShake / athleticsGameTouchHeart.PerMoveNeedValue);
                            }
                            this.m_fLastAccelerationY = num3;
                            this.m_fLastAccelerationX = num5;
                            num = this.m_fShake;
                            break;
                        }
                    case ETouchHeartType.Horizontal_Slider:
                        {
                            bool bTouch = this.m_bTouch;
                            if (bTouch)
                            {
                                float num2 = Mathf.Abs(this.m_vLastTouchPos.x - Input.mousePosition.x);
                                this.m_fSliderX += num2;
                                this.m_vLastTouchPos = Input.mousePosition;
                                bool flag5 = athleticsGameTouchHeart.PerMoveNeedValue != 0;
                                if (flag5)
                                {
                                    this.Index = (byte)(this.m_fSliderX / athleticsGameTouchHeart.PerMoveNeedValue);
                                }
                            }
                            num = this.m_fSliderX;
                            break;
                        }
                    default:
                        break;
                }
                // The heart only moves forward: a smaller index never lowers RightHeartIndex.
                bool flag6 = this.Index > athleticsGameTouchHeart.RightHeartIndex;
                if (flag6)
                {
                    athleticsGameTouchHeart.PlayMoveHeartEff(false);
                    athleticsGameTouchHeart.RightHeartIndex = this.Index;
                    bool flag7 = athleticsGameTouchHeart.RightAddGasEndTimeLst != null;
                    if (flag7)
                    {
                        // Each step forward queues an effect end time on the special music clock.
                        athleticsGameTouchHeart.RightAddGasEndTimeLst.Add(MusicDanceMain.GetInstance().SpecialMuiscTime + CommonHeader.TOUCHHEART_MOVE_HEART_DURTIME);
                    }
                }
            }
        }
    }


    /// <summary>
    /// Index is reset through the setter, and the input mode falls back to Click; the caller must
    /// set m_eType again for other modes.
    /// </summary>
    public void ResetData()
    {
        this.Index = 0;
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

	public byte m_bIndex;

	private float m_fSliderX;

	private Vector3 m_vLastTouchPos;

	private bool m_bTouch;

	private float m_fSliderY;

	private int m_ClickTimes;

	private float m_fLastAccelerationX;

	private float m_fLastAccelerationY;

	private float m_fShake;
}
