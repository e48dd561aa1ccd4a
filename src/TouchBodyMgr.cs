/*
 * Singleton that prepares and drives body-touch interaction for a DancePlayer.
 * LoadAllTouchBodyAnim loads the player's click and slide touch animations for the player's gender
 * from DataLoader, then asynchronously loads two cursor particle prefabs. Once isTouchState is
 * set, the cursor methods show, hide and position those instances in NGUI space.
 * UnloadAllTouchBodyAnim walks the same animation tables to delete what was loaded, removes the
 * cursor assets and destroys the instances. The class also sends the touch request to the server
 * and forwards the server's result as a TouchBody_TouchFinish event.
 */
using System.Collections.Generic;
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

public class TouchBodyMgr
{
    /// <summary>
    /// Created on the first GetInstance call and reused afterwards; no code here resets it.
    /// </summary>
    private static TouchBodyMgr m_instance = null;
    public static TouchBodyMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new TouchBodyMgr();
        }
        return m_instance;
    }

    /// <summary>
    /// Gates every cursor method below. While it is false, they leave the cursors untouched.
    /// </summary>
    public bool isTouchState;
    public int touchCount;
    /// <summary>
    /// Index 0 is instantiated as the drag hand cursor and index 1 as the click effect.
    /// LoacTouchCursorCallback tells them apart by comparing the asset name with these entries.
    /// </summary>
    private string[] m_touchCursorArr = { "touchhand_particlepkg", "touchclick_particlepkg" };
    /// <summary>
    /// Write-only. Setting it does nothing until the load callback has created the instance, and
    /// again after Destroy.
    /// </summary>
    public bool touchHandVisible
    {
        set
        {
            if (m_touchHand != null)
                m_touchHand.SetActive(value);
        }
    }
    public bool touchHandMovieVisible
    {
        set
        {
            if (m_touchHandMovie != null)
            {
                m_touchHandMovie.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Names of the cursor assets that finished loading. Unload passes them to
    /// ParticleAssetMgr.DeleteAsset.
    /// </summary>
    private List<string> m_touchAssetDataList = new List<string>();
    private GameObject m_touchHand;
    private GameObject m_touchHandMovie;
    ParticleSystem m_handParticle;
    DancePlayer m_player;
   
    //加载所有触碰相关的特效和动作
    public void LoadAllTouchBodyAnim(DancePlayer player)
    {
        if (player == null)
            return;
        m_player = player;
        int i = 0;
        int count = 0;
        if (player.IsMale())
        {
            // Click touch ids are fixed at 1 to 3. The win animation is taken only from entry 1,
            // and HaveThisAnimation prevents loading an id twice when entries share animations.
            for (int touchId = 1; touchId <= 3; ++touchId)
            {
                TouchAnimationClick clickTouchAnim = DataLoader.GetInstance().GetClickTouchAnim(touchId);
                //胜利动作
                if (touchId == 1 && !player.HaveThisAnimation(clickTouchAnim.MaleWin))
                    player.LoadPlayerAnim(clickTouchAnim.MaleWin);
                for (i = 0, count = clickTouchAnim.MaleBeTouchedAnimGroup.Count; i < count; ++i)
                {
                    if (player.HaveThisAnimation(clickTouchAnim.MaleBeTouchedAnimGroup[i]))
                        continue;
                    player.LoadPlayerAnim(clickTouchAnim.MaleBeTouchedAnimGroup[i]);
                }
                for (i = 0, count = clickTouchAnim.MaleTouchRevoltAnim.Count; i < count; ++i)
                {
                    if (player.HaveThisAnimation(clickTouchAnim.MaleTouchRevoltAnim[i]))
                        continue;
                    player.LoadPlayerAnim(clickTouchAnim.MaleTouchRevoltAnim[i]);
                }
            }
        }
        else
        {
            for (int touchId = 1; touchId <= 3; ++touchId)
            {
                //击点特效动作
                TouchAnimationClick touchAnim_click = DataLoader.GetInstance().GetClickTouchAnim(touchId);
                //胜利动作
                if (touchId == 1 && !player.HaveThisAnimation(touchAnim_click.FemaleWin))
                    player.LoadPlayerAnim(touchAnim_click.FemaleWin);
                //被击反映动作
                for (i = 0, count = touchAnim_click.FemaleBeTouchedAnimGroup.Count; i < count; ++i)
                {
                    if (player.HaveThisAnimation(touchAnim_click.FemaleBeTouchedAnimGroup[i]))
                        continue;
                    player.LoadPlayerAnim(touchAnim_click.FemaleBeTouchedAnimGroup[i]);
                }
                for (i = 0, count = touchAnim_click.FemaleTouchRevoltAnim.Count; i < count; ++i)
                {
                    if (player.HaveThisAnimation(touchAnim_click.FemaleTouchRevoltAnim[i]))
                        continue;
                    player.LoadPlayerAnim(touchAnim_click.FemaleTouchRevoltAnim[i]);
                }
            }
        }

        //拖拽触碰特效动作 和 被触碰反映动作
        i = 0;
        // i counts slide entries, so the revolt animation comes only from the first entry in the
        // dictionary's enumeration order. The start, loop and end animations come from every
        // entry.
        Dictionary<int, TouchAnimationSlide> dict = DataLoader.GetInstance().mTouchAnimSlideMap.VTouchAnimationSlide;
        foreach (TouchAnimationSlide slideInfo in dict.Values)
        {
            if (player.IsMale())
            {
                if (!player.HaveThisAnimation(slideInfo.MaleAnimStart))
                    player.LoadPlayerAnim(slideInfo.MaleAnimStart);
                if (!player.HaveThisAnimation(slideInfo.MaleAnimLoop))
                    player.LoadPlayerAnim(slideInfo.MaleAnimLoop);
                if (!player.HaveThisAnimation(slideInfo.MaleAnimEnd))
                    player.LoadPlayerAnim(slideInfo.MaleAnimEnd);
                if(i == 0 && !player.HaveThisAnimation(slideInfo.MaleTouchRevoltAnimID))
                    player.LoadPlayerAnim(slideInfo.MaleTouchRevoltAnimID);
            }
            else
            {
                if (!player.HaveThisAnimation(slideInfo.FemaleAnimStart))
                    player.LoadPlayerAnim(slideInfo.FemaleAnimStart);
                if (!player.HaveThisAnimation(slideInfo.FemaleAnimLoop))
                    player.LoadPlayerAnim(slideInfo.FemaleAnimLoop);
                if (!player.HaveThisAnimation(slideInfo.FemaleAnimEnd))
                    player.LoadPlayerAnim(slideInfo.FemaleAnimEnd);
                if (i == 0 && !player.HaveThisAnimation(slideInfo.FemaleTouchRevoltAnimID))
                    player.LoadPlayerAnim(slideInfo.FemaleTouchRevoltAnimID);
            }
            ++i;
        }
        //提示光标
        i = 0;
        // Loading is asynchronous, so m_touchHand and m_touchHandMovie stay null until the
        // callback runs. The cursor methods check for that.
        for (; i < m_touchCursorArr.Length; i++)
        {
            ParamData loadParam = new ParamData(m_touchCursorArr[i]);
            ParticleAssetMgr.LoadAsset(m_touchCursorArr[i], LoacTouchCursorCallback, loadParam);
        }
    }

    void LoacTouchCursorCallback(AssetInfo pInfo, ParamData param)
    {
        // A failed load returns here before the name is recorded, so Unload never deletes that
        // asset.
        if (pInfo == null || null == pInfo.ResObject)
            return;
        if (param.szAssetName == m_touchCursorArr[0])
        {
            m_touchHand = Object.Instantiate(pInfo.ResObject) as GameObject;
            m_touchHand.transform.localScale = Vector3.one;
            m_touchHand.transform.localPosition = Vector3.zero;
            m_touchHand.transform.localRotation = Quaternion.identity;
            m_touchHand.SetActive(false);
        }
        else if (param.szAssetName == m_touchCursorArr[1])
        {
            m_touchHandMovie = Object.Instantiate(pInfo.ResObject) as GameObject;
            m_handParticle = m_touchHandMovie.GetComponent<ParticleSystem>();
            // Turned off looping so the click effect plays once each time the object is activated.
            if(m_handParticle != null)
                m_handParticle.loop = false;
            m_touchHandMovie.transform.localScale = Vector3.one;
            m_touchHandMovie.transform.localPosition = Vector3.zero;
            m_touchHandMovie.transform.localRotation = Quaternion.identity;
            m_touchHandMovie.SetActive(false);
        }
        // Recorded even when the name matches neither cursor entry.
        m_touchAssetDataList.Add(pInfo.szName);
    }
     
    //卸载所有触碰相关的特效和动作
    public void UnloadAllTouchBodyAnim(DancePlayer player)
    {
        // Mirrors the load order and tables but deletes without a HaveThisAnimation check. Its
        // result therefore depends on how DeletePlayerAnim handles ids that are absent or shared.
        if (player == null)
            return;
        int i = 0;
        int count = 0;
        if (player.IsMale())
        {
            for (int touchId = 1; touchId <= 3; ++touchId)
            {
                TouchAnimationClick clickTouchAnim = DataLoader.GetInstance().GetClickTouchAnim(touchId);
                //胜利动作
                if (touchId == 1)
                    player.DeletePlayerAnim(clickTouchAnim.MaleWin);
                for (i = 0, count = clickTouchAnim.MaleBeTouchedAnimGroup.Count; i < count; ++i)
                {
                    player.DeletePlayerAnim(clickTouchAnim.MaleBeTouchedAnimGroup[i]);
                }
                for (i = 0, count = clickTouchAnim.MaleTouchRevoltAnim.Count; i < count; ++i)
                {
                    player.DeletePlayerAnim(clickTouchAnim.MaleTouchRevoltAnim[i]);
                }
            }
        }
        else
        {
            for (int touchId = 1; touchId <= 3; ++touchId)
            {
                //击点特效动作
                TouchAnimationClick touchAnim_click = DataLoader.GetInstance().GetClickTouchAnim(touchId);
                //胜利动作
                if (touchId == 1)
                    player.DeletePlayerAnim(touchAnim_click.FemaleWin);
                //被击反映动作
                for (i = 0, count = touchAnim_click.FemaleBeTouchedAnimGroup.Count; i < count; ++i)
                {
                    player.DeletePlayerAnim(touchAnim_click.FemaleBeTouchedAnimGroup[i]);
                }
                for (i = 0, count = touchAnim_click.FemaleTouchRevoltAnim.Count; i < count; ++i)
                {
                    player.DeletePlayerAnim(touchAnim_click.FemaleTouchRevoltAnim[i]);
                }
            }
        }

        //拖拽触碰特效动作 和 被触碰反映动作
        i = 0;
        Dictionary<int, TouchAnimationSlide> dict = DataLoader.GetInstance().mTouchAnimSlideMap.VTouchAnimationSlide;
        foreach(TouchAnimationSlide slideInfo in dict.Values)
        {
            if (player.IsMale())
            {
                player.DeletePlayerAnim(slideInfo.MaleAnimStart);
                player.DeletePlayerAnim(slideInfo.MaleAnimLoop);
                player.DeletePlayerAnim(slideInfo.MaleAnimEnd);
                // Same first-entry-only rule for the revolt animation as during loading.
                if (i == 0)
                    player.DeletePlayerAnim(slideInfo.MaleTouchRevoltAnimID);
            }
            else
            {
                player.DeletePlayerAnim(slideInfo.FemaleAnimStart);
                player.DeletePlayerAnim(slideInfo.FemaleAnimLoop);
                player.DeletePlayerAnim(slideInfo.FemaleAnimEnd);
                if(i==0)
                    player.DeletePlayerAnim(slideInfo.FemaleTouchRevoltAnimID);
            }
            ++i;
        }
        //删除提示光标
        for (i = 0; i < m_touchAssetDataList.Count; ++i)
        {
            ParticleAssetMgr.DeleteAsset(m_touchAssetDataList[i]);
        }
        m_touchAssetDataList.Clear();
        // Destroys the cursor instances and clears their fields, so later visibility or position
        // calls do nothing until the cursors are loaded again.
        Destroy();
    }

    //设置是否显示触碰状态时的 光标
    public void TouchCursorOnOff(bool isOn)
    {
        // Turning the cursor off hides both objects. Turning it on shows only the drag hand, not
        // the click effect.
        if (!isTouchState)
            return;
        touchHandVisible = isOn;
        if (!isOn)
            touchHandMovieVisible = false;
    }

    public void ChangeTouchHandCursorState(bool dragTouchHandVisible, bool clickTouchHandVisible)
    {
        if (!isTouchState)
            return;
        // Sets the two cursors independently, unlike TouchCursorOnOff.
        touchHandVisible = dragTouchHandVisible;
        touchHandMovieVisible = clickTouchHandVisible;
    }

    /// <summary>
    /// Only moves the click effect to the current NGUI touch point. Visibility is left to the
    /// methods above.
    /// </summary>
    public void ShowClickTouchHand()
    {
        if (isTouchState && m_touchHandMovie != null)
        {
            if (UICamera.currentTouch != null)
            {
                GlobalFunction.ScreenPosToNGUIPos(new Vector3(UICamera.currentTouch.pos.x, UICamera.currentTouch.pos.y,0), m_touchHandMovie.transform);
            }
        }
    }

    //显示手掌光标 在按压时
    public void ShowPressHand()
    {
        if (isTouchState && m_touchHandMovie != null)
        {
            GlobalFunction.ScreenPosToNGUIPos(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0), m_touchHandMovie.transform);
        }
    }

    //在 更新的 时候显示
    public void UpdateHandPostion()
    {
        // With more than one finger down, the hand stays where it is instead of following the
        // mouse position.
        if (Input.touchCount > 1)//多指触摸时
            return;
        if (!isTouchState || m_touchHand == null)
            return;
        Vector3 screenPos = Input.mousePosition;
        GlobalFunction.ScreenPosToNGUIPos(new Vector3(screenPos.x, screenPos.y, 0), m_touchHand.transform);
    }

    public void Destroy()
    {
        // DestroyImmediate removes the objects right away rather than at the end of the frame.
        if(m_touchHand != null)
            Object.DestroyImmediate(m_touchHand);
        if(m_touchHandMovie != null)
            Object.DestroyImmediate(m_touchHandMovie);
        m_touchHand = null;
        m_touchHandMovie = null;
        m_handParticle = null;
    }
    public void Send_CSTouchFriendMsg(long targetCharId, long guildId, int partId, int isFirstTouch)
    {
        CSTouchFriendMsg msg = new CSTouchFriendMsg();
        msg.TargetCharid = targetCharId; //目标角色ID
        msg.TargetGuildId = guildId; //目标公会ID
        // partId and isFirstTouch are narrowed to byte, so only values from 0 to 255 arrive
        // unchanged.
        msg.TouchPosition = (byte)partId;//触摸的部位
        msg.IsTodayFirst = (byte)isFirstTouch;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }
    public void Recv_SCTouchResultMsg(TBase _msg)
    {
        // The cast throws InvalidCastException if a different message type is routed here. The
        // whole message becomes the event payload.
        SCTouchResultMsg msg = (SCTouchResultMsg)_msg;
        EventMgr.Instance.FireEvent(EEventType.TouchBody_TouchFinish, msg);
    }
}
