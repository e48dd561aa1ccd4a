/*
 * Runs a share screen that shows a picture and the player's details, takes a screenshot once the
 * screen has settled, and then shows the share buttons. OnInitMainUI clears two readiness flags
 * and registers event handlers. On info-card shares it also starts loading a random background
 * picture. Each frame, Update checks whether the opening tween has finished, the picture has
 * loaded and the background is unchanged. If so, it asks ShareManager to capture the screen after
 * a configurable number of frames. The capture comes back through the Set_ScreenMainTexture event,
 * and Set_ShareBtnState then reveals the return and share buttons.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class GUIShareNew : GUIBase
{
    public ShareUIData m_UIData = new ShareUIData();
    UserHeadIconWidget m_headIconWidget;
    /// <summary>
    /// Screen size in pixels, recorded when the captured texture arrives; it sets the scale of the
    /// clone.
    /// </summary>
    private Vector2 m_savaPngSize;
    /// <summary>
    /// Ratio of the UI's design height to the screen height, so the clone can be sized in UI units.
    /// </summary>
    private float   m_zoom;
    private BaseIconDisplay m_picDisplay = new BaseIconDisplay();
    private GameObject m_buffClone;
    private UITexture m_buffTexture;
    /// <summary>
    /// One of the two readiness flags that CheckisCanScreen needs. It is set either by the UI
    /// script through StartTriggerScreen or immediately when there is no opening animation.
    /// </summary>
    private bool m_isPlayTweenAnimationFinish = false;
    /// <summary>
    /// The second readiness flag. It is set by the icon-load callback, or directly when the share
    /// is not an info card.
    /// </summary>
    private bool m_isLoadIconDone = false;
    private float m_delayTime = 0.1f;
    private float m_timer;

    void OnShareCardInfoInit()
    {
        byte sex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
        NewShareCfg shareCfg = DataLoader.GetInstance().GetNewBaseCfg().NewShareCfg;
        if(shareCfg == null || shareCfg.MaleShareCfg == null || shareCfg.FmaleShareCfg == null)
        {
            return;
        }
        if (shareCfg.QRCodeMaleShareCfg == null || shareCfg.QRCodeFmaleShareCfg == null)
        {
            return;
        }
        // Picks the picture list by player sex (0 selects the male lists) and by whether
        // isZenvalorVersion selects the QR-code variants.
        List<string> list = sex == 0 ? (GlobalValue.isZenvalorVersion()
                            ? shareCfg.QRCodeMaleShareCfg.PictureNames 
                            : shareCfg.MaleShareCfg.PictureNames) 
                                    : (GlobalValue.isZenvalorVersion()
                                    ? shareCfg.QRCodeFmaleShareCfg.PictureNames
                                    : shareCfg.FmaleShareCfg.PictureNames);
        // With no pictures, m_isLoadIconDone stays false, so CheckisCanScreen does not schedule
        // the capture.
        if (list == null || list.Count <= 0)
            return;

        int i = UnityEngine.Random.Range(0, list.Count);
        string name;
        // Random.Range with int bounds excludes the upper bound. For 4 names, i is 0 to 3, and the
        // fallback to the first entry is only a guard.
        name = i >= list.Count ? list[0] : list[i];
        m_UIData.mainbg_Active = true;
        m_picDisplay.Callback = LoadIconFinishCallBack;
        m_picDisplay.SetIcon(name);
    }

    void OnRalvilorShareCardInfoInit()
    {
        byte sex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
        NewShareCfg shareCfg = DataLoader.GetInstance().GetNewBaseCfg().NewShareCfg;
        if (shareCfg == null)
        {
            return;
        }
        if (shareCfg.RalvilorShareCfg == null)
        {
            return;
        }
        List<string> list = sex == 0
                                ? shareCfg.QRCodeMaleShareCfg.PictureNames
                                : shareCfg.QRCodeFmaleShareCfg.PictureNames;
        if (list == null || list.Count <= 0)
            return;
        int i = UnityEngine.Random.Range(0, list.Count);
        string name;
        name = i >= list.Count ? list[0] : list[i];
        // HK builds load a picture whose name ends in "_HK", for example "card1" becomes
        // "card1_HK".
        if (CommonDefines.IsHKVersion())
        {
            name += "_HK";
        }
        m_UIData.mainbg_Active = true;
        m_picDisplay.Callback = LoadIconFinishCallBack;
        m_picDisplay.SetIcon(name);
    }

	public override void OnInitMainUI ()
    {
        m_isLoadIconDone = false;
        m_isPlayTweenAnimationFinish = false;
        // The flags are reset before anything else, so a reopened screen waits for both conditions
        // again.
        m_UIData.Init(m_UIObject);
        m_UIData.returnBtn_Active = false;
        m_UIData.shareGroup_Active = false;
		m_UIData.FBshareGroup_Active = false;
		if (m_UIData.mianAnimation == null)
        {
            m_isPlayTweenAnimationFinish = true;
        }
        m_timer = 0;

		#region 删除截图
		// Deletes earlier screenshots before a new capture is produced.
		ShareManager.m_Instance.DeleteLocalPngAll();
		#endregion

        if (ShareManager.m_Instance.GetShareType() == IxbeLix.ShareType.InfoCard)
        {
            m_picDisplay.Init(m_UIData.mainbg);
            if (CommonDefines.IsRALVILORVersion())
            {
                OnRalvilorShareCardInfoInit();
            }
            else
            {
                OnShareCardInfoInit();
            }
        }
        else
        {
            // Other share types have no background to load, so the load flag is set at once and
            // only the animation gates the capture.
            m_UIData.mainbg_Active = false;
            m_isLoadIconDone = true;
        }

        #region 事件回调
        EventMgr.Instance.RegisterEvent(EEventType.Set_ShareBtnState, SetReturnAndShareTargetState);
        EventMgr.Instance.RegisterEvent(EEventType.Set_ScreenMainTexture, SetMainTexTure);
		#endregion

		#region 打开界面
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        // Fires Open_Share with false here; OnDestroyUI fires it with true.
        EventMgr.Instance.FireEvent(EEventType.Open_Share, false);
		UpdateDetailShow();
        #endregion
    }

    public override void Update()
    {
        CheckisCanScreen();
    }

    public override void OnDestroyUI()
    {
        #region 事件回调
        EventMgr.Instance.UnRegisterEvent(EEventType.Set_ShareBtnState, SetReturnAndShareTargetState);
        EventMgr.Instance.UnRegisterEvent(EEventType.Set_ScreenMainTexture, SetMainTexTure);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
		#endregion

		#region 回收人物头像信息
		UserHeadIconWidget.ReleaseUserHeadIconWidget(m_headIconWidget);
        #endregion
        
        #region 打开截屏界面
        EventMgr.Instance.FireEvent(EEventType.Open_Share, true);
        #endregion
        if(m_picDisplay != null)
        {
            m_picDisplay.Delete();
        }
        // Releases the handles to the screenshot clone made in SetMainTexTure, destroying the
        // clone itself if one exists.
        m_buffTexture = null;

		if (m_buffClone != null)
		{
	        UnityEngine.Object.Destroy(m_buffClone);
		}
        m_buffClone = null;
    }

    public override bool OnSystemKeyReturn()
    {
        // The system back key behaves like the return button and reports itself as handled by
        // returning true.
        OnReturnBtnClick(null);
        return true;
    }

    void SetMainTexTure (object param)
    {
		try
		{
			#region 修改背景
			// Hides the live background and info group so that only the captured image is shown.
			m_UIData.mainbg_Active = false;
            m_UIData.infoGroup_Active = false;
			m_savaPngSize.x = Screen.width;
            m_savaPngSize.y = Screen.height;

            int matchAlignId = UIAutoAlignRoot.GetMatchAlignIndex();
            float scaleHeight = UIAutoAlignRoot.ManualHeights[matchAlignId];
            // For example, a design height of 720 on a 1440-pixel-high screen gives a zoom of 0.5.
            m_zoom = scaleHeight / m_savaPngSize.y;

            Transform buffUITrans = null;
            if (m_UIData.mainbg != null && m_UIData.mainbg.gameObject != null)
            {
                buffUITrans = m_UIData.mainbg.gameObject.transform;
                // A copy of the background is made to show the screenshot, placed under the same
                // parent. If Instantiate gives nothing, an empty GameObject is used instead.
                m_buffClone = UnityEngine.Object.Instantiate(m_UIData.mainbg.gameObject) as GameObject;
                if (m_buffClone == null)
                {
                    m_buffClone = new GameObject();
                }
                if (m_buffClone != null)
                {
                    m_buffClone.SetActive(true);
                }
                if (buffUITrans != null)
                {
                    m_buffClone.transform.parent = buffUITrans.parent;

				    float off = ShareManager.m_Instance.m_off;
                    // The clone is centred at the parent's origin and moved 200 units along z from
                    // the background.
                    m_buffClone.transform.localPosition = new Vector3(0, 0, buffUITrans.localPosition.z - 200);
                    // The clone is scaled to screen size plus ShareManager's offset, then
                    // converted to UI units. With a 2560-pixel-wide screen, an offset of 0 and a
                    // zoom of 0.5, the x scale is 1280.
                    m_buffClone.transform.localScale = new Vector3(m_savaPngSize.x + off, m_savaPngSize.y + off, m_UIData.mainbg.transform.localScale.z) * m_zoom;
                }

                m_buffTexture = m_buffClone.GetComponent<UITexture>();
                if (m_buffTexture == null)
                {
                    m_buffTexture = m_buffClone.AddComponent<UITexture>();
                }
            }
            #endregion

            #region 赋于背景图片
            // A null parameter leaves the clone in place without a texture and logs an error.
            if(param == null)
            {
                ClientLog.Instance.LogError("sharepng SetMainTex is null");
                return;
            }
            // The event parameter is cast to Texture2D. Any failure in this method is caught and
            // logged, not rethrown.
            Texture2D tempTex = (Texture2D)param;
            if (m_buffTexture != null)
            {
                m_buffTexture.mainTexture = tempTex;
            }
            #endregion
            ClientLog.Instance.LogEx("sharepng setMainTex success");
		}
		catch(Exception e)
		{
			ClientLog.Instance.LogError(e.ToString());
		}
    }

    [MonoToScriptFunAttribute("GUIShareNew.StartTriggerScreen")]
    void StartTriggerScreen(MonoToScriptBase param)
    {
        m_isPlayTweenAnimationFinish = true;
    }

    void LoadIconFinishCallBack()
    {
        m_isLoadIconDone = true;
        m_picDisplay.Callback = null;
    }

    bool GetUIWidgetChangedState()
    {
        return ShareManager.m_Instance.GetShareType() == IxbeLix.ShareType.InfoCard 
            && m_UIData.mainbg != null 
            && m_UIData.mainbg.GetMChanged();
    }

    void CheckisCanScreen()
    {
        // Both flags are cleared before scheduling, so each time the conditions are met only one
        // capture is queued.
        if (m_isPlayTweenAnimationFinish && m_isLoadIconDone && !GetUIWidgetChangedState())
        {
            m_isPlayTweenAnimationFinish = false;
            m_isLoadIconDone = false;
            // The capture is delayed by "distanceFrame" from the Share section of the default ini,
            // or by 30 frames if that key is absent.
            int delay = DataLoader.GetInstance().GetDefaultIniInt("Share", "distanceFrame", 30);
            MainLoopScript.AddNextFrameCallHandler(NextFrameTriggerCatchScreen, null, delay);
        }
    }
    /// <summary>
    /// Runs after the frame delay and starts the screen capture in ShareManager.
    /// </summary>
    void NextFrameTriggerCatchScreen(object param)
    {
        ShareManager.m_Instance.StartTriggerScreen(null);
    }

    /// <summary>
    /// Handles Set_ShareBtnState, revealing the buttons once capture has finished; until then
    /// OnInitMainUI keeps them hidden.
    /// </summary>
    private void SetReturnAndShareTargetState(object param)
    {
        m_UIData.returnBtn_Active = true;
		// Ralvilor and VN builds show the Facebook share group; all other builds show the general
		// group.
		if (CommonDefines.IsRALVILORVersion() || CommonDefines.IsVNVersion())
		{
			m_UIData.FBshareGroup_Active = true;
		}
		else
		{
			m_UIData.shareGroup_Active = true;
		}
    }

	private void UpdateDetailShow()
	{
        UIPlayerTitle playerTitle = m_UIData.playerTitle;

        ControlPlayer player = PlayerControl.GetInstance().ControlPlayer;
        if (player == null)
            return;

        if (playerTitle != null)
        {
            // The final -1 is passed to ResetInfo unchanged.
            playerTitle.ResetInfo(player.PlayerName, player.PlayerSex, player.VipLvl, player.TagID, player.GuildName, -1);
        }
     
        #region 判断显示vip或者钻石会员
        VipHeadIcon tempIcon = m_UIData.vipHead;
        if (tempIcon!=null)
        {
            int decalId = DiamondMemberMgr.Instance.GetVipDecalId(player, IxbeLix.FashionSubType.HEAD_ICON_FRAME);
            // A decal id of 0 leaves the VIP frame widget as it is.
            if (decalId!=0)
            {
                tempIcon.Reset(decalId);
            } 
        }
        #endregion

        if (m_UIData.photoTexture != null)
        {
            string headIcon = PlayerControl.GetInstance().ControlPlayer.HeadIconId;
            // The returned widget is kept so that OnDestroyUI can release it.
            m_headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(m_headIconWidget, headIcon, m_UIData.photoTexture);
        }
        
        m_UIData.serverLabel_Text = ClientLogin.SelSrvName;
	}

    [MonoToScriptFunAttribute("GUIShareNew.OnShareTargetBtnClick")]
    void OnShareTargetBtnClick(MonoToScriptBase param)
    {
        if (param == null)
            return;

        // The platform comes from the button's first UI parameter, with 0 as the default. A value
        // of -1, or any value on VN builds, goes to the Facebook share path.
        int platFrom = param.GetUIParam1Int(0);
        if(platFrom == -1 || CommonDefines.IsVNVersion())
        {
            ShareManager.m_Instance.StartShareForFacebook(platFrom);
        }
        else
        {
            ShareManager.m_Instance.StartShare(platFrom);
        }
    }

    [MonoToScriptFunAttribute("GUIShareNew.OnReturnBtnClick")]
    void OnReturnBtnClick(MonoToScriptBase param)
    {
        // Returning stops the capture and deletes the local image through ShareManager.
        ShareManager.m_Instance.StopScreen();
        ShareManager.m_Instance.DeleteLocalImage();
    }

    void CheckSystemSwitch(object objParam)
    {
        // Handles UpdateSystemSwitch: when the Share switch reads as off, the screen is closed
        // through the return handler.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Share, false))
        {
            OnReturnBtnClick(null);
        }
    }
}
