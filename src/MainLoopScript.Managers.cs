/// <summary>
/// The per-frame calls of the plain managers: their Update (and LateUpdate) is not called by any
/// other object, so the frame loop calls them.
/// </summary>
public partial class MainLoopScript
{
    /// <summary>
    /// The game's start, once the scene's objects stand: the game marked running (the scripts that
    /// also run in a bare scene check it), the global references, the UI lists, the plain managers'
    /// Start, then the data load (version file, config, tables, login screen).
    /// </summary>
    void Start()
    {
        GlobalValue.IsGameRunning = true;
        GlobalScriptInstanceMgr.Instance.Init();
        DynamicUI.GetInstance().InitUI();
        MusicDanceMain.GetInstance().Start();
        PlayerChat.Instance.Start();
        MailLogic.Instance.Init();
        NewModuleMgr.instance.Start();
        SysSettingsLogic.Instance.Init();
        SoundTools.Init();
        DataManager.Instance.StartLoadData();
    }

    partial void UpdateSingletons()
    {
        ConfigUpdate.Instance.Update();
        HttpUtil.Instance.Update();
        AssetLoader.GetInstance().Update();
        AssetInfoMgr.Instance.Update();
        AssetDownloader.GetInstance().Update();
        DynamicUI.GetInstance().Update();
        MusicDanceMain.GetInstance().Update();
        MatchRoom.Instance.Update();
        GroundRoom.GetInstance().Update();
        StageMgr.Instance.Update();
        Sington<SkillSystemManager>.Instance.Update();
        BossManager.GetInstance().Update();
        FrameBindManager.getInstance().Update();
        GMMgr.Instance.Update();
        GovernmentAudit.Instance.Update();
        LotteryMgr.Instance.Update();
        FruitSlotsMgr.Instance.Update();
        Sington<LoverEffect>.Instance.Update();
        MusicMgr.Instance.Update();
        MusicPlayerMgr.Instance.Update();
        MusicCoverLoader.Instance.Update();
        Performance.Instance.Update();
        ResourceCleanup.GetInstance().Update();
        ShareManager.m_Instance.Update();
        TourRaidMgr.GetInstance().Update();
        Sington<InviteCooldown>.Instance.Update();
        CameraTrailLogicMain.Instance.Update();
        UserPicMgr.Instance.Update();
        ConstellationLotteryLogicMain.Instance.Update();
    }

    partial void LateUpdateSingletons()
    {
        DynamicUI.GetInstance().LateUpdate();
        CameraPathTrailMgr.GetInstance().LateUpdate();
    }
}
