/*
 * Answer selects this button's Index on the privity panel and sends that choice as a game message,
 * only while that panel exists.
 */
using System;
using UnityEngine;

public class AthleticsGamePrivityEvent : MonoBehaviour
{
    public byte Index;

    private void Answer()
    {
        if (DynamicUI.GetInstance().AthleticsGamePrivityUI != null)
        {
            DynamicUI.GetInstance().AthleticsGamePrivityUI.SelAnswer(this.Index);
            MusicDanceMain.GetInstance().Send_LoversModeGameMsg(EAthleticsGameType.Privity, this.Index);
        }
    }
}
