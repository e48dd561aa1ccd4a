/*
 * Developer test hooks, each a parameterless method that drives one game system with fixed or
 * Inspector-set values. They open the UI chosen by uid, show the tip chosen by mid, shake the
 * trade UI or move its input, and control the on-screen log. They also trigger music download
 * checks and feed fake level-up, VIP and bag-expansion server messages. Start and Update do
 * nothing.
 */
using UnityEngine;
using IxbeLix;
using GUIDefines;

/// <summary>
/// 测试脚本
/// </summary>
public class TestScript : MonoBehaviour
{
    //UI界面ID
    public UI_ASSET_ID uid;
    public MESSAGE_ID mid;

    int n = 0;
    bool bvis = false;
    // Use this for initialization
    void Start()
    {
    }

    public void Log()
    {
        Debug.LogError("TestScriptTestScriptTestScriptTestScriptTestScript");
    }

    // Update is called once per frame
    void Update()
    {
    }

#region UI相关
    ///
    /// 创建界面测试
    ///
    void OnCreateUI()
    {
        DynamicUI.GetInstance().CreateUI(uid, GUIBase.EUIShowType.PopMain);
    }

    ///
    /// 添加系统消息
    ///
    void OnAddSysInfo()
    {
        MessageBox.Instance.CreateTipIdBox(mid);
    }

    ///
    /// 观战房间数据处理测试
    ///
    void OnObserverMusic()
    {
        MusicDanceMain.GetInstance().CheckMusicDownloadOk("");
    }
    void TradShake()
    {
        DynamicUI.GetInstance().TrdtMainUI.Shake(new Vector3(0.01f, 0.01f, 0f), 0.5f);
    }
    void MoveTradMainUp()
    {
        DynamicUI.GetInstance().TrdtMainUI.MoveInputUI(true, 0f);
    }
    void MoveTradMainDown()
    {
        DynamicUI.GetInstance().TrdtMainUI.MoveInputUI(false, 2f);
    }

    ///
    /// 显示隐藏日志
    ///
    void Visiable()
    {
        // bvis starts false, so the first call shows the log grid and each later call flips it.
        bvis = !bvis;
        ScreenLog.Instance.Visiable(bvis);
    }

    ///
    /// 立即刷新
    ///
    void repositionNow()
    {
        ScreenLog.Instance.Reposition();
    }

    ///
    /// 清空日志
    ///
    void ClearLog()
    {
        ScreenLog.Instance.Clear();
    }

    ///
    /// 添加日志
    ///
    void Addlog()
    {
        // Each call adds a new numbered row with the same fixed text.
        ScreenLog.Instance.AddLog("dasdasdasdasdasdasdasd");
    }

    void OnDownloadOK()
    {
        MusicDanceMain.GetInstance().CheckMusicDownloadOk(null);
    }

    ///
    /// 播放音乐
    ///
    void PlayMusic()
    {
    }
#endregion

    ///
    /// 增加级数升级 
    ///
    void OnAddPopLev()
    {
        SCPopularityLevelUpMsg levmsg = new SCPopularityLevelUpMsg();
        // Fakes a rise from level 1 to 3, queued as a popularity level-up.
        levmsg.CurrentLevel = 3;
        levmsg.SourceLevel = 1;

        LevUpWithUIMgr.Instance.AddItem(ELevKind.PopularLev, levmsg);
    }

    /// <summary>
    /// 增加等级升级 
    /// </summary>
    void AddLev()
    {
        SCLevelUpMsg levmsg = new SCLevelUpMsg();
        // Same rise from level 1 to 3, queued as an ordinary level-up.
        levmsg.CurrentLevel = 3;
        levmsg.SourceLevel = 1;

        LevUpWithUIMgr.Instance.AddItem(ELevKind.Lev, levmsg);
    }

    void AddVipLev()
    {
        SCVipLevelUpMsg Viplvl = new SCVipLevelUpMsg();
        Viplvl.SourceLevel = 1;
        // Fakes a VIP rise from level 1 to 4.
        Viplvl.CurrentLevel = 4;
        LevUpWithUIMgr.Instance.AddItem(ELevKind.VipLvl, Viplvl);
    }

    void bagcount()
    {
        SCExpandBagResultMsg bagtemp = new SCExpandBagResultMsg();
        // Hands the wardrobe a fake expand-bag result with a bag count of 400, as if sent by the
        // server.
        bagtemp.BagCount = 400;
        Wardrobe.Instance.RecvExpandBag(bagtemp);
    }
}
