/*
 * On both press and release, finds this object's note, records the touch time and calls
 * ChangeBtnAlpha; only a press then adds a combo and reports OnTouchBtn, or reports TouchFaild
 * when IsCanTouch refuses.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class DynConsecutiveHitsEvent : MonoBehaviour
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnPress(bool isPressed)
	{
		DynamicLogicMain.ConsecutiveHitsNote conNote = null;		
		if (null != DynamicLogicMain.Instance)
		{
			DynamicLogicMain.BaseNote baseNote = DynamicLogicMain.Instance.GetDynNote(gameObject);
			if (null != baseNote)
			{
				// The explicit cast throws if the note found for this object is another note type.
				conNote = (DynamicLogicMain.ConsecutiveHitsNote)(baseNote);
				conNote.fTouchTime = MusicDanceMain.GetInstance().SpecialMuiscTime;
				DynamicLogicMain.Instance.ChangeBtnAlpha(conNote.Obj, 0f, 1f, 1f);
			}
		}
		if (isPressed && null != conNote)
		{
			if (DynamicLogicMain.Instance.IsCanTouch(conNote))
			{
				DynamicLogicMain.Instance.ComboCount += 1;
				DynamicLogicMain.Instance.OnTouchBtn(gameObject, EInputResult.EInputResult_None);
			}
			else
			{
				DynamicLogicMain.Instance.TouchFaild(conNote);
				return;
			}

		}
	}
}
