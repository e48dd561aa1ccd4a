/*
 * Queues tip types and plays them one at a time through a single tips UI. ShowTips appends to a
 * first-in, first-out queue and tries to play. PlayTips takes the head, looks up its Remind data,
 * fills the Label and Back children and activates the group, then holds isPlaying until the
 * animation's finish callback reaches OnFinished, which plays the next entry. Assigning curUITips
 * resets isPlaying and immediately tries to start playback on the new UI. While it is null, tips
 * only accumulate in the queue.
 */
using UnityEngine;
using System.Collections.Generic;

public class TipsStruct
{
    public GameObject TipsGroup;
    public UIAnimation TipsAnim;
}
public class EventTipsMgr : Sington<EventTipsMgr>
{
    TipsStruct tipUI = null;
    //是否正在播放
    public bool isPlaying = false;

    //播放队列
    public List<int> queue = new List<int>();
    /// <summary>
    /// 当前用于显示Tips的UI,若此值制空,则所有Tips立马停止显示
    /// </summary>
    public TipsStruct curUITips
    {
        set
        {
            // Clearing isPlaying lets PlayTips start a tip right away, even if an animation on the
            // previous UI never reported finishing.
            isPlaying = false;
            tipUI = value;
            //重设播放状态，播放Tips
            PlayTips();
        }
        get
        {
            return tipUI;
        }
    }

    /// <summary>
    /// 显示Tips
    /// </summary>
    /// <param name="type"></param>
    public void ShowTips(EEventTipsType type)
    {
        queue.Add((int)type);
        PlayTips();
    }

    //播放Tips
    private void PlayTips()
    {
        if (curUITips == null)
        {
            return;
        }

        if (isPlaying)
        {
            return;
        }
            
        if (queue.Count == 0)
        {
            return;
        }
            
        int type = queue[0];
        // The entry is removed before the checks below, so a tip whose data or UI parts are
        // missing is dropped rather than retried. In that case isPlaying stays false.
        queue.RemoveAt(0);

        Remind remindInfo = DataLoader.GetInstance().GetRemindInfoByType(type);

        if (curUITips.TipsGroup == null || curUITips.TipsAnim == null || remindInfo == null)
        {
            return;
        }

        Transform lbl = curUITips.TipsGroup.transform.Find("Label");
        if (lbl == null)
        {
            return;
        }
        UILabel label = lbl.GetComponent<UILabel>();
        if (label == null)
        {
            return;
        }

        Transform back = curUITips.TipsGroup.transform.Find("Back");
        if (back == null)
        {
            return;
        }

        UISlicedSprite backSprite = back.GetComponent<UISlicedSprite>();
        if (backSprite == null)
        {
            return;
        }

        // isPlaying is set only after every lookup succeeds, and it blocks further PlayTips calls
        // until OnFinished clears it.
        isPlaying = true;
        label.MsgId = remindInfo.MsgID;

        backSprite.spriteName = remindInfo.SpriteName;

        // This callback is what chains the queue; without it, playback would stop after the first
        // tip.
        curUITips.TipsAnim.SetTweenerRealFinishFunc(this.OnFinished);

        curUITips.TipsAnim.SetSoundId(remindInfo.SoundID);

        curUITips.TipsGroup.SetActive(true);
    }

    //播放结束
    private void OnFinished(UIAnimation Owner)
    {
        isPlaying = false;
        PlayTips();

    }
}
