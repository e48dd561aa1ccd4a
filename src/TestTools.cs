/*
 * Holds debug keyboard shortcuts and test helpers behind a lazily created singleton. Update does
 * nothing unless mIsDebugKey is set and the chat UI is hidden. When it does run, S opens the
 * announce shop, and C registers a fashion-show event handler and enters stage 300 with a wedding
 * load parameter. The animation helpers play m_animId on the controlled player, loading it first
 * when the player does not have it yet.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestTools {
    public static TestTools mInstance;
    private string LogStr;
    public bool mIsDebugKey = false;
    private float mProcess;
    private int m_animId;

    public static TestTools getInstance()
    {
        if(mInstance == null)
        {
            mInstance = new TestTools();
        }

        return mInstance;
    }
    
    public void Start()
    {
    }
    
    public void Update() 
    {
        if(!mIsDebugKey)
        {
            return;
        }

        // The shortcuts are skipped while chat is showing, so typing S or C into chat does not
        // fire them.
        if(DynamicUI.GetInstance().ChatUI != null && DynamicUI.GetInstance().ChatUI.IsShow())
        {
            return;
        }

        if(Input.GetKeyDown(KeyCode.S))
        {
            AnnounceShopManager.getInstance().open();
        }

        if(UnityEngine.Input.GetKeyDown(KeyCode.C))
        {
            EventMgr.Instance.RegisterEvent(EEventType.FashionShowEvent, OnFashionShowEventHandler);
            StageMgr.Instance.EnterStage(300, 0, new ParamData(new LoadStageParam(EStageType.Wedding,0)));
        }
    }

    private void LoadTestAnimatioin() 
    {
        ControlPlayer control = PlayerControl.GetInstance().ControlPlayer;
        // When the animation is missing, this call only starts loading it; playing it is left to a
        // later call of PlayTheTestAnim.
        if (control.HaveThisAnimation(m_animId))
        {
            PlayTheTestAnim();
        }
        else
        {
            control.LoadPlayerAnim(m_animId, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }
    }

    public void PlayTheTestAnim() 
    {
        List<DancePlayer.AnimPlayInfo> mList = new List<DancePlayer.AnimPlayInfo>();

        ControlPlayer control = PlayerControl.GetInstance().ControlPlayer;
        mList.Add(new DancePlayer.AnimPlayInfo(m_animId));
        control.PlayAnimation(mList);
    }

    private void PlayStory(int _id)
    {
        StoryManager.GetInstance().PlayStoryById(_id, -1, false);
    }

    private void OnFashionShowEventHandler(object obj)
    {
        FashionShowEventDataClass _data = (FashionShowEventDataClass)obj;
        // Only PlayStory events do anything, and they just log their id; CreateItem, DeleteItem
        // and every other type fall through unhandled.
        switch (_data.mType)
        {
            case EFashionShowEventType.PlayStory:
                {
                    int _id = _data.mId;
                    ClientLog.Instance.LogEx("OnFashionShowEventHandler:" + _data.mId + "_--------------------------------------------------");
                    break;
                }
            case EFashionShowEventType.CreateItem:
                {
                    break;
                }
            case EFashionShowEventType.DeleteItem:
                {
                    break;
                }
            default:
                break;
        }
    }
}
