/*
 * While the pointer hovers, Update measures each frame's change in the pointer's angle around the
 * screen centre, rotates this object by it and adds up the absolute turn. Every SocringPoint
 * degrees turned adds one combo and reports a touch. Direction reversals and each full signed turn
 * choose a sound to play.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class DynDJEvent : MonoBehaviour 
{
	//===============变量(∩)===============//
	bool m_bIsOver;
	
	[System.NonSerialized]
	Vector3 m_vLastTouchPos;
	float m_fRotCounter = 0f;
	
	float m_ScoringPoint = 0f;

	[System.NonSerialized]
	Vector2 m_vDots;
	
	float m_fPlaySoundRotCounter = 0f;
	bool m_bPlayShortSound = false;
	bool m_bLastFlag = false;

	//===============函数(○｀ 3′○)===============//

	[MethodImpl(MethodImplOptions.NoInlining)]	private void Start()
	{
		// The rotation centre is fixed at Start; integer division drops half a pixel on odd screen
		// sizes.
		m_vDots = new Vector2(Screen.width/2, Screen.height/2);
		m_fPlaySoundRotCounter = 0f;
		m_bPlayShortSound = true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]	void Update() 
	{
		if(m_bIsOver)
		{
			//获取到上一次到这一次按键的感应器移动角度
			float rot1 = Mathf.Atan2(m_vLastTouchPos.x - m_vDots.x, m_vLastTouchPos.y - m_vDots.y)*Mathf.Rad2Deg;//旧向量 逆时针旋转
			float rot2 = Mathf.Atan2(Input.mousePosition.x - m_vDots.x, Input.mousePosition.y - m_vDots.y)*Mathf.Rad2Deg;//新的向量
			float dRot = rot2-rot1;
			//处理圆环图片
			this.transform.localRotation = Quaternion.Euler(0,0,-dRot)*transform.localRotation;
			//更新位置
			m_vLastTouchPos = Input.mousePosition;

			//正数为到达临界点次数
			float dRotAbs = Mathf.Abs(dRot);
			// Wraps a jump across the ±180 seam: rot1=170 and rot2=-170 give dRot=-340, counted
			// here as 20.
			dRotAbs = dRotAbs>=180 ? (360-dRotAbs) : dRotAbs;//返回一个绝对值小于180的角度
			m_fRotCounter += dRotAbs;
			// Subtracting keeps the overshoot: with SocringPoint 90 and a counter of 100, one
			// combo scores and 10 carries over. At most one combo scores per frame, and at
			// SocringPoint 0 every hovered frame scores.
			if( m_fRotCounter >= SocringPoint )
			{
				m_fRotCounter -= SocringPoint;
				DynamicLogicMain.Instance.ComboCount += 1;
				DynamicLogicMain.Instance.OnTouchBtn(gameObject, EInputResult.EInputResult_None);
			}
			
			//播放对应声音
			bool flag = false;
			SOUND_ID playsoundId = SOUND_ID.SOUND_ID_NONE;
			// Turns of 5 degrees or less in a frame neither pick a reversal sound nor count
			// towards the full-turn total.
			if( dRotAbs > 5 )
			{
				//注意这里修改 角度变化"0"值
				flag = rot2 > rot1 ? true:false;
				// Same seam case as above: rot2-rot1=-340 sets flag true and unwraps dRot to 20.
				if( rot2-rot1 >= 180 )
				{
					flag = false;
					dRot -= 360;
				}
				else if( rot2-rot1 <= -180 )
				{

					flag = true;
					dRot += 360;
				}

				if( flag != m_bLastFlag )
				{
					playsoundId = SOUND_ID.SOUND_ID_DYN_DJ_1;
					if( rot2 < rot1 )
					{
						playsoundId = SOUND_ID.SOUND_ID_DYN_DJ_2;
					}
					m_bLastFlag = flag;
				}

				//记录旋转角度达到360度则播放对应向左或者向右的语音oO！！
				m_fPlaySoundRotCounter += dRot;
			}

			// The total is signed, so turning back cancels it out; reaching 360 either way resets
			// it and replaces any reversal sound chosen this frame.
			if(Mathf.Abs(m_fPlaySoundRotCounter) >= 360)
			{
				if( m_fPlaySoundRotCounter < 0 )
				{
					playsoundId = SOUND_ID.SOUND_ID_DYN_DJ_3;
				}
				else
				{
					playsoundId = SOUND_ID.SOUND_ID_DYN_DJ_4;
				}
				m_fPlaySoundRotCounter = 0f;			
			}

			if(SOUND_ID.SOUND_ID_NONE != playsoundId)
			{
				SoundTools.PlaySound(playsoundId, 1, false, null);
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]	private void OnHover(bool isOver)
	{
		this.m_bIsOver = isOver;

		if (isOver)
		{
			TweenScale.Begin(this.gameObject, 0.1f, Vector3.one, false);
			m_vLastTouchPos = Input.mousePosition;

			// Restarting from the current pointer position stops the first hovered frame from
			// measuring against a stale position.
			m_fRotCounter = 0f;							
		}
		else
		{
			TweenScale.Begin(this.gameObject, 0.1f, Vector3.one*0.9f, false);
		}
	}

	//===============属性(/≧▽≦)/~┴┴===============//
	public float SocringPoint
	{
		[MethodImpl(MethodImplOptions.NoInlining)]	get {return m_ScoringPoint;}
		[MethodImpl(MethodImplOptions.NoInlining)]	set {m_ScoringPoint = value;}
	}
}
