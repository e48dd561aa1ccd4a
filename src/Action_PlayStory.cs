/*
 * Shows a wedding story dialog and plays the voice for its first line. The story ID is first
 * mapped through the current wedding type. A timer then hides the dialog after storyTime. Two
 * static fields are shared across all instances: one holds the last timer, so a new story cancels
 * the old one, and one holds the current sound, so a new story or StopLastSound silences it.
 */
using UnityEngine;

public class Action_PlayStory : BaseAction
{
    private int storyID;

    private float storyTime;

    /// <summary>
    /// Static, so it is shared by the dialog sound logic and StopLastSound.
    /// </summary>
    private static int mCurrSoundID;
    private static int lastStoryID;
    public override bool Play(ActionData data)
    {
		base.Play(data);

        // The field is overwritten with the mapped ID, so the error logs below report the mapped
        // value.
        storyID = DataLoader.GetInstance().GetWeddingVoiceId(WeddingDataType.StoryId, storyID, WeddingData.GetInstance.weddingType);        

        StoryInfo info = DataLoader.GetInstance().GetStoryInfo(storyID);
        if (info == null || info.StoryInfoList == null)
        {
            ClientLog.Instance.LogError("严重错误，此剧情ID，没有对应的剧情，或者 剧情信息长度为0" + storyID);
            return false;
        }

        if (info.StoryInfoList.Count <= 0)
        {
            ClientLog.Instance.LogError("严重错误，此剧情ID，没有对应的剧情，或者 剧情信息长度为0" + storyID);
            return false;
        }

        GUIMatchRoom matchUI = DynamicUI.GetInstance().MatchRoomUI;

        //显示对话框
        matchUI.ShowWeddingStory(info);

        //定时关闭剧情UI
        TimeMgr.Instance.unRegister(lastStoryID);
        // The previous story's timer is unregistered first, so an earlier timer cannot hide the
        // dialog of a newer story.
        lastStoryID = TimeMgr.Instance.register(1, storyTime, TimeOverDisableDialogPanel );

        //播放背景音
        SoundTools.StopSound((SOUND_ID)mCurrSoundID);

        // Only the first entry's sound is played, and a sound ID of zero means no sound.
        mCurrSoundID = info.StoryInfoList[0].SoundID;
        if (mCurrSoundID != 0)
        {
            string fileName = GlobalScriptInstanceMgr.Instance._DataLoader.GetSoundName( (SOUND_ID)mCurrSoundID);
            if (fileName != null)
	        {
				SoundTools.PlaySound(fileName, 1, false, new SoundCompleteParam(fileName, 5));
	        }
        }
       
        return false;
    }

    private void TimeOverDisableDialogPanel(object obj)
    {
        GUIMatchRoom matchUI = DynamicUI.GetInstance().MatchRoomUI;
        matchUI.ShowDialogPanel(false);
    }

    protected override void ReadField(ActionData data)
    {
        base.ReadField(data);
        storyID = data.storyID;
        storyTime = data.storyTime;
    }

    /// <summary>
    /// 停止背景音
    /// </summary>
    public static void StopLastSound()
    {
        SoundTools.StopSound((SOUND_ID)mCurrSoundID);
    }
}
