/*
 * Handles press and release on a hit note: both store the pressed state in bIsStop, record the
 * touch time and call ChangeBtnAlpha; a press on a bomb goes to OnTouchBomb, otherwise IsCanTouch
 * chooses between a combo with OnTouchBtn and TouchFaild.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class DynHitEvent : MonoBehaviour 
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnPress(bool isPressed)
	{
		DynamicLogicMain.HitNote hitNote = null;
		if (null != DynamicLogicMain.Instance)
		{
			DynamicLogicMain.BaseNote note = DynamicLogicMain.Instance.GetDynNote(gameObject);
			if (null != note)
			{
				hitNote = (DynamicLogicMain.HitNote)(note);
				hitNote.bIsStop = isPressed;
				hitNote.fTouchTime = MusicDanceMain.GetInstance().SpecialMuiscTime;
				DynamicLogicMain.Instance.ChangeBtnAlpha(hitNote.Obj, 0f, 1f, 1f);
			}
		}
		if (isPressed && null != hitNote)
		{
			if (hitNote.bBomb)
			{
				DynamicLogicMain.Instance.OnTouchBomb(hitNote);
				return;
			}

			if( DynamicLogicMain.Instance.IsCanTouch(hitNote) )
			{
				// The note keeps its own combo count beside the global ComboCount.
				hitNote.iComboCount++;
				DynamicLogicMain.Instance.ComboCount += 1;
				DynamicLogicMain.Instance.OnTouchBtn(gameObject, EInputResult.EInputResult_None);
			}
			else
			{
				DynamicLogicMain.Instance.TouchFaild(hitNote);
			}
		}
	}
}
