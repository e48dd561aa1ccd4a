/*
 * Keeps a count badge in sync with the number of completed achievements. It polls every five
 * seconds and also refreshes whenever the Achievement_UpdateCount event fires. The handler
 * registered in Start is removed in OnDestroy.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

[AddComponentMenu("rrmusic/Daily/AchievementCountTip")]
public class AchievementCountTip : CountTip
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Start()
    {
        InvokeRepeating("CheckNewAchievementCount", 0f, 5f);
        EventMgr.Instance.RegisterEvent(EEventType.Achievement_UpdateCount, OnUpdateAchievementCount);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckNewAchievementCount()
    {
        int completeAchievementCount = AchievementMgr.GetInstance().GetCompleteAchievementCount();
        Count = completeAchievementCount;
        // The badge shows only for a positive count, so zero hides it.
        Visible = (completeAchievementCount > 0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDestroy()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Achievement_UpdateCount, OnUpdateAchievementCount);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdateAchievementCount(object param)
    {
        CheckNewAchievementCount();
    }
}
