/*
 * Drives a photo overlay and random flash lights on a panel through one lazily created shared
 * instance. SetPanel attaches a GUIAthleticsPublic and registers a flash-light event, a script
 * callback and a per-frame timer. Detaching the panel undoes those registrations and empties the
 * light pool. A flash event opens a time window in which lights are drawn at random from a free
 * list and returned when their animation time runs out. StartPhoto and ShowPrintScreenSign start a
 * per-frame state machine that sweeps a reward bar, waits for the reward to cross a random target
 * or for the beat callback, then focuses on the player, captures the camera image and restores the
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class AthleticsPublicManager
{
    /// <summary>
    /// Steps of the photo sequence; UpdatePhotoState matches these by name, so the gap in values
    /// after STATE2 does not change the order STATE1 through STATE7.
    /// </summary>
    public enum PhotoState
    {
        NONE,
        STATE1,
        STATE2,
        STATE3 = 4,
        STATE4 = 5,
        STATE5 = 6,
        STATE6 = 7,
        STATE7 = 8
    }

    /// <summary>
    /// Seconds left in the current flash-light window; once it reaches zero or below,
    /// UpdateFlashLightTime fires no more lights.
    /// </summary>
    private float mTotalTime;

    private float mInterval;

    /// <summary>
    /// Time gathered toward the next flash; it keeps the overshoot past mInterval so flashes stay
    /// evenly spaced.
    /// </summary>
    private float mCurrIntervalTime;

    private float mPrintScreenSignCountDown;

    private Vector3 mTargetPosition;

    private Vector3 mFinialPosition;

    private float mSpeed;

    private AthleticsPublicManager.PhotoState mCurrPhotoState;

    private float mNextStateTime;

    private float mCurrTime;

    /// <summary>
    /// Reward percentage computed each STATE2 frame from the bar position; it is later shown,
    /// announced and passed to the money spin.
    /// </summary>
    private float mRewardScaleValue;

    /// <summary>
    /// Random target percentage set per photo; STATE2 leaves the bar phase only when
    /// mRewardScaleValue sweeps across it.
    /// </summary>
    private float mRandRewardValue;

    private int mTotalRoundNum;

    private int mCurrRoundNum;

    /// <summary>
    /// Gates the one-time config read in StartPhoto; it is cleared as soon as the values are
    /// loaded.
    /// </summary>
    private bool mConfigKey;

    private float mConfigFadeInTime;

    private float mConfigPrintScreenSignCountDown;

    private float mConfigPlayPercentAnimTime;

    private float mConfigFocusingTime;

    private float mConfigDelyPhoto;

    private float mConfigPlayPhotoPercentAnimTime;

    private float mConfigSpeicalMin;

    private float mConfigSpeicalRandomMax;

    private float mConfigSpecialActualMax;

    /// <summary>
    /// Lights that are playing; together with mFreeWeekFlashLightList it forms a pool where each
    /// light is moved between the two lists, never copied.
    /// </summary>
    private List<AthleticsPublicManager.WeekFlashLightClass> mUseWeekFlashLightList = new List<AthleticsPublicManager.WeekFlashLightClass>();

    private List<AthleticsPublicManager.WeekFlashLightClass> mFreeWeekFlashLightList = new List<AthleticsPublicManager.WeekFlashLightClass>();

    /// <summary>
    /// True from StartPhoto until STATE7 calls EndPhoto.
    /// </summary>
    public bool mPhotoingKey;

    private GUIAthleticsPublic mPanel;

    private static AthleticsPublicManager mInstance;

    /// <summary>
    /// One-shot entry flags: each is set when its state is entered and cleared on the first update,
    /// so the entry actions run once while later frames only check the timer.
    /// </summary>
    private bool mState7Key;

    private bool mState6Key;

    private bool mState5Key;

    private bool mState4Key;

    private bool mState3Key;

    private bool mState1Key;

    /// <summary>
    /// Creates the shared instance on first call and returns the same one afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static AthleticsPublicManager getInstance()
    {
        if (AthleticsPublicManager.mInstance == null)
        {
            AthleticsPublicManager.mInstance = new AthleticsPublicManager();
        }
        return AthleticsPublicManager.mInstance;
    }

    /// <summary>
    /// Registers the handlers and builds the free light pool from the UIAnimation children of the
    /// white-light node; the pool is filled only when both that node and mWeekLight01 exist, and
    /// each light starts hidden.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnInitUI()
    {
        if (this.mPanel == null)
        {
            return;
        }
        EventMgr.Instance.RegisterEvent(EEventType.FashionShowFlashLight, new HandleEvent(this.OnFlashLightHandler));
        MonoToScript.GetInstance().RegisterFunction("AthleticsPublicManager::onBeatHandler", new MonoToScript.MonoCallFunction(this.onBeatHandler));
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, new MainLoopScript.UpdateHandler(this.UpdateFlashLightTime));
        UIAnimation[] lightAnimations = null;
        if (null != this.mPanel.mUIData.mWeekFlashWhiteLight)
        {
            lightAnimations = this.mPanel.mUIData.mWeekFlashWhiteLight.GetComponentsInChildren<UIAnimation>();
        }
        if (lightAnimations != null && null != this.mPanel.mUIData.mWeekLight01)
        {
            for (int i = 0; i < lightAnimations.Length; i++)
            {
                AthleticsPublicManager.WeekFlashLightClass weekFlashLightClass = new AthleticsPublicManager.WeekFlashLightClass();
                weekFlashLightClass.mUIAnimation = lightAnimations[i];
                weekFlashLightClass.mGameObject = lightAnimations[i].gameObject;
                weekFlashLightClass.mGameObject.SetActive(false);
                this.mFreeWeekFlashLightList.Add(weekFlashLightClass);
            }
        }
    }

    /// <summary>
    /// Undoes the registrations from OnInitUI and drops both pools; UpdateWeekFlashLightTime then
    /// finds an empty used list on its next call and unregisters itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void OnCloseUI()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.FashionShowFlashLight, new HandleEvent(this.OnFlashLightHandler));
        MonoToScript.GetInstance().UnregisterFunction("AthleticsPublicManager::onBeatHandler");
        MainLoopScript.DelUpdateHandler(new MainLoopScript.UpdateHandler(this.UpdateFlashLightTime));
        this.mFreeWeekFlashLightList.Clear();
        this.mUseWeekFlashLightList.Clear();
    }

    /// <summary>
    /// A null panel detaches and clears everything; a new panel is accepted only when none is
    /// attached, so passing a second panel while one is set does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPanel(GUIAthleticsPublic panel)
    {
        if (panel == null)
        {
            this.OnCloseUI();
            this.mPanel = null;
        }
        else if (this.mPanel == null)
        {
            // mPanel must be assigned before OnInitUI, which returns early without a panel.
            this.mPanel = panel;
            this.OnInitUI();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool isOpen()
    {
        return this.mPanel != null;
    }

    /// <summary>
    /// The event payload restarts the flash window, for example total 3 and interval 0.5 gives
    /// about six flashes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnFlashLightHandler(object obj)
    {
        FlashLightDataStruct flashLightDataStruct = (FlashLightDataStruct)obj;
        this.mTotalTime = flashLightDataStruct.mTotalTime;
        this.mInterval = flashLightDataStruct.mInterval;
        this.mCurrIntervalTime = 0f;
    }

    /// <summary>
    /// Uses Time.deltaTime rather than the passed delta for both the window and the interval.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateFlashLightTime(float _delta)
    {
        this.mTotalTime -= Time.deltaTime;
        if (this.mTotalTime <= 0f)
        {
            return;
        }
        this.mCurrIntervalTime += Time.deltaTime;
        // At most one light fires per frame; with interval 0.5, an accumulator of 0.48 plus a 0.05
        // frame becomes 0.53, fires once and keeps 0.03.
        if (this.mCurrIntervalTime > this.mInterval)
        {
            this.mCurrIntervalTime -= this.mInterval;
            this.WeekFlashLight();
        }
    }

    /// <summary>
    /// Starts a photo; the config block runs only while mConfigKey is set, otherwise the values
    /// from the last read are reused.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StartPhoto()
    {
        this.mPhotoingKey = true;
        if (this.mConfigKey)
        {
            this.mConfigKey = false;
            PhotoCfg photoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
            // Time values are divided by 1000 and then added to Time.time, so a stored 2500
            // becomes 2.5 seconds.
            this.mConfigFadeInTime = photoCfg.PhotoUIFadeInTime / 1000f;
            this.mConfigPrintScreenSignCountDown = photoCfg.PhotoCountTime / 1000f;
            this.mConfigPlayPercentAnimTime = photoCfg.PhotoPercentTime / 1000f;
            this.mConfigFocusingTime = photoCfg.PhotoFocusTime / 1000f;
            this.mConfigDelyPhoto = photoCfg.PhotoShutterTime / 1000f;
            this.mConfigPlayPhotoPercentAnimTime = photoCfg.PhotoEvaluateTime / 1000f;
            // Special values are divided by 10000 into fractions, so 3000 becomes 0.3, which later
            // code multiplies by 100 to get 30 percent.
            this.mConfigSpeicalMin = photoCfg.PhotoSpecialMin / 10000f;
            this.mConfigSpeicalRandomMax = photoCfg.PhotoSpecialRandomMax / 10000f;
            this.mConfigSpecialActualMax = photoCfg.PhotoSpecialActualMax / 10000f;
        }
        this.ShowPrintScreenSign(this.mConfigPrintScreenSignCountDown);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void EndPhoto()
    {
        this.mPhotoingKey = false;
    }

    /// <summary>
    /// Requires an attached panel, since mPanel is read without a check; _time becomes the
    /// countdown shown during STATE2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowPrintScreenSign(float _time)
    {
        this.mPrintScreenSignCountDown = _time;
        // Target percentage in the range min×100 to randomMax×100, for example min 0.1 and max 0.4
        // give a value from 10 to 40.
        this.mRandRewardValue = UnityEngine.Random.Range(this.mConfigSpeicalMin, this.mConfigSpeicalRandomMax) * 100f;
        // STATE1 lasts for the fade-in time counted from now.
        this.mNextStateTime = Time.time + this.mConfigFadeInTime;
        this.mCurrPhotoState = AthleticsPublicManager.PhotoState.STATE1;
        this.mState1Key = true;
        if (this.mPanel.mUIData.mPrintScreenSignCenter != null)
        {
            this.mPanel.mUIData.mPrintScreenSignCenter.transform.position = this.mPanel.mPrintScreenSignCenterSrcPos;
        }
        // The handler stays registered until STATE7 or until the panel is gone.
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, new MainLoopScript.UpdateHandler(this.UpdatePhotoState));
    }

    /// <summary>
    /// Advances the photo sequence once per frame; each timed state does its entry work once, then
    /// moves on when Time.time passes mNextStateTime.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdatePhotoState(float _delta)
    {
        // Stops the state machine by itself when the panel is detached or not yet created, so a
        // closed panel leaves no handler running.
        if (this.mPanel == null || !this.mPanel.IsCreate())
        {
            MainLoopScript.DelUpdateHandler(new MainLoopScript.UpdateHandler(this.UpdatePhotoState));
            return;
        }
        switch (this.mCurrPhotoState)
        {
            case AthleticsPublicManager.PhotoState.NONE:
                break;
            case AthleticsPublicManager.PhotoState.STATE1:
                // Entry resets the sign and its move animation target to the local origin, so the
                // focus step in STATE4 starts from the centre.
                if (this.mState1Key)
                {
                    this.mState1Key = false;
                    this.mPanel.mUIData.mLeftGroupAnim_Active = false;
                    if (this.mPanel.mUIData.mPrintScreenCenterMoveAnim != null && null != this.mPanel.mUIData.mPrintScreenSignCenter)
                    {
                        this.mPanel.mUIData.mPrintScreenSignCenter.transform.localPosition = Vector3.zero;
                        this.mPanel.mUIData.mPrintScreenCenterMoveAnim.toParam = Vector3.zero;
                    }
                    this.mPanel.mUIData.mPrintScreenSign_Active = true;
                    this.mPanel.mUIData.mBeatButton_Active = true;
                    this.mPanel.mUIData.mTakePhotoGroup_Active = true;
                    this.mPanel.mUIData.mPercentLabel_Active = false;
                }
                // STATE2 has no entry flag because it has no one-time setup.
                if (Time.time > this.mNextStateTime)
                {
                    this.mCurrPhotoState = AthleticsPublicManager.PhotoState.STATE2;
                }
                break;
            case AthleticsPublicManager.PhotoState.STATE2:
            {
                // mCurrTime is not reset when a photo starts, so the bar's phase carries over
                // between photos.
                this.mCurrTime += _delta;
                this.mPrintScreenSignCountDown -= _delta;
                // The bar goes from 0 to 1 and back over two beats; with BeatTime 0.5 and
                // mCurrTime 1.3, 2.6 % 2 gives 0.6, and at 1.7, 3.4 % 2 gives 1.4, which folds to
                // 0.6.
                float barValue = this.mCurrTime / MusicDanceMain.GetInstance().BeatTime % 2f;
                if (barValue > 1f)
                {
                    barValue = 2f - barValue;
                }
                this.mPanel.mUIData.mProgressBar_sliderValue = barValue;
                float foldedValue = barValue;
                // previousReward keeps the previous frame's reward, so the crossing test below can
                // see which way the bar moved.
                float previousReward = this.mRewardScaleValue;
                // This folds the bar value again so the reward peaks at the middle of the bar
                // (foldedValue = 0.5) and is lowest at both ends.
                if (foldedValue > 0.5f)
                {
                    foldedValue = 1f - foldedValue;
                }
                // For example, with min 0.1, actual max 0.5 and foldedValue 0.25, the result is
                // floor((0.1 + 0.5 × 0.4) × 100) = 30.
                this.mRewardScaleValue = Mathf.Floor((this.mConfigSpeicalMin + foldedValue * 2f * (this.mConfigSpecialActualMax - this.mConfigSpeicalMin)) * 100f);
                // The label rounds up and never goes below zero, so 2.3 seconds shows "3" and an
                // overrun shows "0".
                float secondsLeft = Mathf.Max(0f, this.mPrintScreenSignCountDown);
                this.mPanel.mUIData.mPrintScreenSignTimeLabel_Text = Mathf.Ceil(secondsLeft).ToString();
                if (this.mPrintScreenSignCountDown <= 0f)
                {
                    // After the countdown the state changes only when the target lies between last
                    // frame's reward and this frame's reward in either direction, bounds included;
                    // for example previous 28, current 31 and target 29.7 moves on.
                    if ((this.mRewardScaleValue <= this.mRandRewardValue && this.mRandRewardValue <= previousReward) ||
                        (previousReward <= this.mRandRewardValue && this.mRandRewardValue <= this.mRewardScaleValue))
                    {
                        this.ChangeState3();
                    }
                }
                break;
            }
            case AthleticsPublicManager.PhotoState.STATE3:
                if (this.mState3Key)
                {
                    this.mState3Key = false;
                    this.mPanel.mUIData.mBeatButton_Active = false;
                    this.mPanel.mUIData.mPercentLabel_Active = true;
                    // mRewardScaleValue is already floored, so the label shows a whole number such
                    // as "30%".
                    this.mPanel.mUIData.mPercentLabel_Text = this.mRewardScaleValue.ToString() + "%";
                    this.mNextStateTime = Time.time + this.mConfigPlayPercentAnimTime;
                    // The reward is sent as a short.
                    AnnounceManager.getInstance().sendCSAnnounceSpecialVal((short)this.mRewardScaleValue);
                }
                if (Time.time > this.mNextStateTime)
                {
                    this.mCurrPhotoState = AthleticsPublicManager.PhotoState.STATE4;
                    this.mState4Key = true;
                }
                break;
            case AthleticsPublicManager.PhotoState.STATE4:
                if (this.mState4Key)
                {
                    this.mState4Key = false;
                    if (this.mPanel.mUIData.mPrintScreenCenterAlphaAnim != null)
                    {
                        this.mPanel.mUIData.mPrintScreenCenterAlphaAnim.Play(true);
                    }
                    // If FocusPrintScreenSign returns early, the sign stays at the centre where
                    // STATE1 placed it while the focus wait still runs.
                    this.FocusPrintScreenSign();
                    this.mNextStateTime = Time.time + this.mConfigFocusingTime;
                }
                if (Time.time > this.mNextStateTime)
                {
                    this.mCurrPhotoState = AthleticsPublicManager.PhotoState.STATE5;
                    this.mState5Key = true;
                }
                break;
            case AthleticsPublicManager.PhotoState.STATE5:
                if (this.mState5Key)
                {
                    this.mState5Key = false;
                    this.mPanel.mUIData.mTakePhotoGroup_Active = false;
                    // Shows both the shutter and the white flash; HideCameraShutter in STATE7
                    // clears only the shutter flag.
                    this.ShowCameraShutter();
                    this.mNextStateTime = Time.time + this.mConfigDelyPhoto;
                }
                if (Time.time > this.mNextStateTime)
                {
                    this.mCurrPhotoState = AthleticsPublicManager.PhotoState.STATE6;
                    this.mState6Key = true;
                }
                break;
            case AthleticsPublicManager.PhotoState.STATE6:
                if (this.mState6Key)
                {
                    this.mState6Key = false;
                    this.mPanel.mUIData.mPrintScreenSign_Active = false;
                    // The capture happens after the sign is hidden, so the sign is not in the
                    // image.
                    this.StartPrintScreen();
                    this.mPanel.mUIData.mFontSpin_MoneySpin((int)this.mRewardScaleValue);
                    this.mNextStateTime = Time.time + this.mConfigPlayPhotoPercentAnimTime;
                }
                if (Time.time > this.mNextStateTime)
                {
                    this.mCurrPhotoState = AthleticsPublicManager.PhotoState.STATE7;
                    this.mState7Key = true;
                }
                break;
            case AthleticsPublicManager.PhotoState.STATE7:
                if (this.mState7Key)
                {
                    this.mState7Key = false;
                    this.mPanel.mUIData.mLeftGroupAnim_Active = true;
                    // Removing the handler here ends the sequence; ShowPrintScreenSign must
                    // register it again for the next photo.
                    MainLoopScript.DelUpdateHandler(new MainLoopScript.UpdateHandler(this.UpdatePhotoState));
                    PhotoModeLogic.GetInstance().SetCanPlayAction(true);
                    this.mPanel.mUIData.mActionGroup_Active = false;
                    this.HideCameraShutter();
                    this.EndPhoto();
                    this.mCurrPhotoState = AthleticsPublicManager.PhotoState.NONE;
                }
                break;
        }
    }

    /// <summary>
    /// Moves the sign over the controlled player's head, clamped to the corner markers, and plays
    /// the move animation there; it returns without moving anything if the animation, player, head
    /// bone, sign or UI camera is missing.
    /// </summary>
    private void FocusPrintScreenSign()
    {
        if (this.mPanel.mUIData.mPrintScreenCenterMoveAnim == null)
        {
            return;
        }
        DancePlayer dancePlayer = PlayerControl.GetInstance().ControlPlayer;
        if (dancePlayer == null)
        {
            return;
        }
        if (this.mPanel.mUIData.mPrintScreenSignCenter == null || null == dancePlayer.HeadTargetBone)
        {
            return;
        }
        // The head position goes from world space to screen pixels with the main camera and then
        // into the UI camera's world space.
        Vector3 screenPoint = Camera.main.WorldToScreenPoint(dancePlayer.HeadTargetBone.transform.position);
        Camera uI2DCamera = GlobalScriptInstanceMgr.Instance._UI2DCamera;
        if (uI2DCamera == null)
        {
            return;
        }
        this.mTargetPosition = uI2DCamera.ScreenToWorldPoint(screenPoint);
        // Keeps the sign's own depth so only x and y follow the head.
        this.mTargetPosition.z = this.mPanel.mUIData.mPrintScreenSignCenter.transform.position.z;
        // The clamp treats the left-up marker as the largest y and the right-down marker as the
        // smallest y; for example a head point right of rightDown.x is pulled back to rightDown.x.
        if (this.mPanel.mUIData.mLeftUpConrner != null && this.mPanel.mUIData.mRightDownCorner != null)
        {
            this.mFinialPosition = this.mTargetPosition;
            Vector3 leftUp = this.mPanel.mUIData.mLeftUpConrner.transform.position;
            Vector3 rightDown = this.mPanel.mUIData.mRightDownCorner.transform.position;
            if (this.mFinialPosition.x < leftUp.x)
            {
                this.mFinialPosition.x = leftUp.x;
            }
            if (this.mFinialPosition.y > leftUp.y)
            {
                this.mFinialPosition.y = leftUp.y;
            }
            if (this.mFinialPosition.x > rightDown.x)
            {
                this.mFinialPosition.x = rightDown.x;
            }
            if (this.mFinialPosition.y < rightDown.y)
            {
                this.mFinialPosition.y = rightDown.y;
            }
            this.mTargetPosition = this.mFinialPosition;
        }
        this.mPanel.mUIData.mPrintScreenSignCenter.transform.position = this.mTargetPosition;
        // The animation target is the resulting local position, taken after the world position is
        // set.
        this.mPanel.mUIData.mPrintScreenCenterMoveAnim.toParam = this.mPanel.mUIData.mPrintScreenSignCenter.transform.localPosition;
        this.mPanel.mUIData.mPrintScreenCenterMoveAnim.Play(true);
    }

    /// <summary>
    /// Lights one random free light; when every light is already playing, the flash is skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WeekFlashLight()
    {
        AthleticsPublicManager.WeekFlashLightClass weekFlashLightClass = this.GetFreeWeekFlashLight();
        if (weekFlashLightClass == null)
        {
            return;
        }
        weekFlashLightClass.Play();
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, new MainLoopScript.UpdateHandler(this.UpdateWeekFlashLightTime));
    }

    /// <summary>
    /// Counts down each playing light's animation time and returns it to the free list once it
    /// drops below zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateWeekFlashLightTime(float _delta)
    {
        for (int i = 0; i < this.mUseWeekFlashLightList.Count; i++)
        {
            AthleticsPublicManager.WeekFlashLightClass weekFlashLightClass = this.mUseWeekFlashLightList[i];
            weekFlashLightClass.mTotalTime -= _delta;
            if (weekFlashLightClass.mTotalTime < 0f)
            {
                this.FreeWeekFlashLight(weekFlashLightClass);
                // Removing the light shifts the next entry into index i, so i is stepped back to
                // avoid skipping it.
                i--;
            }
        }
        // The handler removes itself once no light is playing; WeekFlashLight registers it again
        // on the next flash.
        if (this.mUseWeekFlashLightList.Count == 0)
        {
            MainLoopScript.DelUpdateHandler(new MainLoopScript.UpdateHandler(this.UpdateWeekFlashLightTime));
        }
    }

    /// <summary>
    /// Renders the main camera once into the panel's texture and shows it, then picks a random
    /// caption; the capture part needs both the group and the texture.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StartPrintScreen()
    {
        if (this.mPanel.mUIData.mPrintScreenGroup != null && this.mPanel.mUIData.mPrintScreenTexture != null)
        {
            // The texture is made once at half the screen size with a 24-bit depth buffer, so
            // 1920×1080 gives 960×540, and it is reused for later photos.
            if (this.mPanel.mPrintScreenRenderTexture == null)
            {
                int width = (int)(Screen.width / 2f);
                int height = (int)(Screen.height / 2f);
                this.mPanel.mPrintScreenRenderTexture = new RenderTexture(width, height, 24);
            }
            Camera main = Camera.main;
            main.targetTexture = this.mPanel.mPrintScreenRenderTexture;
            main.Render();
            // Clearing targetTexture sends the main camera back to rendering on screen after the
            // single capture.
            main.targetTexture = null;
            this.mPanel.mUIData.mPrintScreenTexture.mainTexture = this.mPanel.mPrintScreenRenderTexture;
            this.mPanel.mUIData.mPrintScreenGroup_Active = true;
            this.mPanel.mUIData.mPrintScreenGroup.transform.rotation = new Quaternion(0f, 0f, 0f, 1f);
        }
        PhotoCfg photoCfg = DataLoader.GetInstance().GetNewBaseCfg().PhotoCfg;
        if (photoCfg.AnnouncementPhotoMsgIDCfg != null)
        {
            int photoMsgIDStart = photoCfg.AnnouncementPhotoMsgIDCfg.AnnouncementPhotoMsgIDStart;
            // Random.Range with ints excludes the upper bound, so adding 1 includes the end ID;
            // start 100 and end 104 give 100 to 104.
            int photoMsgIDEnd = photoCfg.AnnouncementPhotoMsgIDCfg.AnnouncementPhotoMsgIDEnd + 1;
            int msgId = UnityEngine.Random.Range(photoMsgIDStart, photoMsgIDEnd);
            this.mPanel.mUIData.mPrintScreenInfoLabel_Text = DataLoader.GetInstance().GetMessageTxt(msgId);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ShowCameraShutter()
    {
        this.mPanel.mUIData.mCameraShutter_Active = true;
        this.mPanel.mUIData.mFlashWhiteLight_Active = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HideCameraShutter()
    {
        this.mPanel.mUIData.mCameraShutter_Active = false;
    }

    /// <summary>
    /// The script callback registered in OnInitUI skips the rest of the bar phase and jumps to
    /// STATE3 whatever the current state is.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void onBeatHandler(MonoToScriptBase MonoParam)
    {
        this.ChangeState3();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPhotoActionFinished(MonoToScriptBase MonoParam)
    {
        MusicDanceMain.GetInstance().OnPhotoActionFinished();
    }

    /// <summary>
    /// Setting mState3Key makes STATE3 run its entry actions on the next update.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ChangeState3()
    {
        this.mCurrPhotoState = AthleticsPublicManager.PhotoState.STATE3;
        this.mState3Key = true;
    }

    /// <summary>
    /// Resets the count, so the next PlayAction shows round 1 of the total.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetTotalRoundNum(int _totalRoundNum)
    {
        this.mTotalRoundNum = _totalRoundNum;
        this.mCurrRoundNum = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void PlayAction()
    {
        // The counter goes up even without a panel; only the display depends on one.
        this.mCurrRoundNum++;
        if (this.mPanel != null)
        {
            this.mPanel.mUIData.mActionGroup_Active = true;
            this.mPanel.mUIData.mRoundLabel_Text = this.mCurrRoundNum.ToString() + "/" + this.mTotalRoundNum.ToString();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void StopAction()
    {
        if (this.mPanel != null)
        {
            this.mPanel.mUIData.mActionGroup_Active = false;
        }
    }

    /// <summary>
    /// Takes a random entry from the free list and moves it to the used list, or returns null when
    /// the free list is empty.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private AthleticsPublicManager.WeekFlashLightClass GetFreeWeekFlashLight()
    {
        AthleticsPublicManager.WeekFlashLightClass weekFlashLightClass = null;
        if (this.mFreeWeekFlashLightList.Count <= 0)
        {
            return weekFlashLightClass;
        }
        // The int overload excludes the maximum, so the index ranges from 0 to Count−1.
        int index = Mathf.FloorToInt(UnityEngine.Random.RandomRange(0, this.mFreeWeekFlashLightList.Count));
        weekFlashLightClass = this.mFreeWeekFlashLightList[index];
        this.mUseWeekFlashLightList.Add(weekFlashLightClass);
        this.mFreeWeekFlashLightList.RemoveAt(index);
        return weekFlashLightClass;
    }

    /// <summary>
    /// Hides the light, zeroes its timer and moves it from the used list back to the free list.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FreeWeekFlashLight(AthleticsPublicManager.WeekFlashLightClass _weekFlashLight)
    {
        if (_weekFlashLight == null)
        {
            return;
        }
        _weekFlashLight.Stop();
        this.mUseWeekFlashLightList.Remove(_weekFlashLight);
        this.mFreeWeekFlashLightList.Add(_weekFlashLight);
    }

    /// <summary>
    /// One pooled light: its object, its animation and the seconds left before it is freed.
    /// </summary>
    private class WeekFlashLightClass
    {
        public float mTotalTime;

        public GameObject mGameObject;

        public UIAnimation mUIAnimation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WeekFlashLightClass()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Play()
        {
            if (this.mGameObject != null)
            {
                this.mGameObject.active = true;
            }
            // Without an animation the time stays 0, so the next countdown takes it below zero and
            // frees the light on the next update.
            this.mTotalTime = 0f;
            if (this.mUIAnimation != null)
            {
                this.mTotalTime = this.mUIAnimation.Duration;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            if (this.mGameObject != null)
            {
                this.mGameObject.active = false;
            }
            this.mTotalTime = 0f;
        }
    }
}
