/*
 * Holds the step-by-step progress of one slider note and turns presses into results through
 * DynamicLogicMain. On a press, Press looks up this object's note and either handles a bomb,
 * rejects an untimely touch or counts step 0. The child then calls AddCombo for later steps, and
 * reaching m_bMaxTouch steps ends the slider. Releasing while the slider is still running reports
 * a Good result.
 */
using UnityEngine;

public class DynSliderEvent : MonoBehaviour
{
	#region     
	DynamicLogicMain.SliderNote m_NoteData;
		
	bool m_bEnable = true;
	bool m_bSliderStart = false;

	byte m_bCurIndex = 0;
	public byte m_bMaxTouch = 2;

	int m_iTouchFingerId = -1;
	#endregion

	public void Press(bool isPressed, byte bIndex)
	{
        if (DynamicLogicMain.Instance == null)
        {
            return;
        }

		DynamicLogicMain.BaseNote note = DynamicLogicMain.Instance.GetDynNote(gameObject);
		if (note == null)
			return;


		// The cast expects the note registered for this object to be a SliderNote.
		m_NoteData = (DynamicLogicMain.SliderNote)note;

		m_NoteData.bIsStop = isPressed;

		m_NoteData.fTouchTime = MusicDanceMain.GetInstance().SpecialMuiscTime;
        DynamicLogicMain.Instance.ChangeBtnAlpha(m_NoteData.Obj, 0f, 1f, 1f);

		if (isPressed)
		{
			if (note.bBomb)
			{
				DynamicLogicMain.Instance.OnTouchBomb(note);
				return;
			}

			if (!DynamicLogicMain.Instance.IsCanTouch(m_NoteData))
			{
				DynamicLogicMain.Instance.TouchFaild(m_NoteData);
				return;
			}

			m_bSliderStart = true;
			// Only the expected next step counts; a press with any other index fails the note.
			if (bIndex == m_bCurIndex)
			{
				AddCombo(bIndex);
			}
			else
			{
				m_bSliderStart = false;
				DynamicLogicMain.Instance.TouchFaild(m_NoteData);
			}
		}
		else
		{
			if (m_bSliderStart)
			{
				m_bSliderStart = false;

				if (DynamicLogicMain.Instance != null)
				{
					DynamicLogicMain.Instance.OnTouchBtn(m_NoteData.Obj, EInputResult.EInputResult_Good);
				}
			}
		}
	}

	public void AddCombo(byte bIndex)
	{
        if (m_NoteData == null)
        {
            return;
        }

		if (bIndex != m_bCurIndex)
		{
			return;
		}
		// Remembers the touch that made this step so the child can follow the same finger.
		m_iTouchFingerId = UICamera.currentTouchID;

		m_bCurIndex++;
		m_NoteData.iComboCount++;
		DynamicLogicMain.Instance.ComboCount += 1;
		DynamicLogicMain.Instance.UpdateComboShow();

		// With the default of 2, the press gives step 0 and a finished drag gives step 1, after
		// which the note is reported as done.
		if (m_bCurIndex >= m_bMaxTouch)
		{
			m_bSliderStart = false;
			DynamicLogicMain.Instance.OnTouchBtn(gameObject, EInputResult.EInputResult_None);
		}
	}

	public int FingerId
	{
		get
		{
			return m_iTouchFingerId;
		}
	}

	public bool SliderStart
	{
		get
		{
			return m_bSliderStart;
		}
		set
		{
			m_bSliderStart = value;
		}
	}

	public byte CurIndex
	{
		get
		{
			return m_bCurIndex;
		}
	}

	public byte MaxTouch
	{
		get
		{
			return m_bMaxTouch;
		}
	}

	public int GetNoteDiretion()
	{
		if ( m_NoteData != null )
		{
			return m_NoteData.iSliderAngle;
		}

		ClientLog.Instance.LogErrorEx("---   DynamicMode note is error!   NoteType = Slider");
		return 0;
	}

	public void ResetParam()
	{
		m_bEnable = true;
		m_bSliderStart = false;
		m_bCurIndex = 0;
		// Restores the step limit to 2, replacing any value set on the component.
		m_bMaxTouch = 2;
		m_iTouchFingerId = -1;
		m_NoteData = null;
	}
}
