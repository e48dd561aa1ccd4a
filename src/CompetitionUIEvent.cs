/*
 * Close handler for the competition window; CompetitionMgr destroys the window only if it is open.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

[AddComponentMenu("welroro/Competition/CompetitionUIEvent")]
public class CompetitionUIEvent : MonoBehaviour
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClose()
    {
        CompetitionMgr.Instance.CloseUI();
    }
}
