/*
 * Runs a resource download screen with a progress readout and a download award. OnInitMainUI
 * builds the UI wrapper and hides its panels. OnInitMainUIResources then reads the tip ID range
 * and asks the server for prize info, and UpdatePanel fills the message box and rebuilds two award
 * grids from the reply. The download button shows the main panel, starts MiniVersionManager's
 * download and disables the award button until SetAwardBtnEnable turns it back on. Each frame,
 * Update writes live speed and MB figures, or a done message once complete.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIDownLoad : GUIBase
{
    /// <summary>
    /// Built in OnInitMainUI; most methods return early while it is null, so they do nothing before
    /// initialisation.
    /// </summary>
    private DownloadUIData m_uiData;
    /// <summary>
    /// Clones in the message-box award grid, destroyed and rebuilt on each updateAward call.
    /// </summary>
    private List<GameObject> awardObjs = new List<GameObject>();
    /// <summary>
    /// Clones in the main award grid, destroyed and rebuilt on each updateMainAward call.
    /// </summary>
    private List<GameObject> awardMainObjs = new List<GameObject>();
    /// <summary>
    /// Copied from the server reply in UpdatePanel; decides whether the award click reports to the
    /// server or closes the screen.
    /// </summary>
    private bool IsGetAward = false;
    /// <summary>
    /// Offset added to TipStartID to pick the shown tip message.
    /// </summary>
    private int TipIndex = 0;
    /// <summary>
    /// TipStartID and TipStopID bound an inclusive range of message IDs, parsed in
    /// OnInitMainUIResources; both stay 0 if parsing fails.
    /// </summary>
    private int TipStartID = 0;
    private int TipStopID = 0;
    /// <summary>
    /// Static, so every instance shares it; Update uses it as an index into m_TipEx.
    /// </summary>
    private static ELoadingType m_eLoadingType;
    private static ELoadingType m_eLastLoadingType = ELoadingType.Max;
    /// <summary>
    /// Prefix texts for the progress line. It starts as one empty string, and that empty first
    /// entry is replaced once by the label's current DownloadInfo_Text.
    /// </summary>
    private string[] m_TipEx = null;
    /// <summary>
    /// Mirrors the last SetAwardBtnEnable argument; once true, Update shows the done text and a
    /// full bar.
    /// </summary>
    private bool m_bComplete = false;
    private BaseIconDisplay mBaseIconDisplay = new BaseIconDisplay();

    private void OnClickDownload(MonoToScriptBase MonoParam)
    {
        if (m_uiData != null)
        {
            if (m_TipEx != null)
            {
                // The prefix is captured only while still empty, because later Update frames
                // rewrite DownloadInfo_Text with progress figures appended.
                if (m_TipEx.Length > 0 && string.IsNullOrEmpty(m_TipEx[0]))
                {
                    m_TipEx = new string[] { m_uiData.DownloadInfo_Text };
                }
            }
            m_uiData.MainObj_Active = true;
            m_uiData.MessageBoxObj_Active = false;
            // Repositioned after MainObj becomes active so the grid lays out its clones.
            m_uiData.MainAwardGrid.Reposition();
            MiniVersionManager.Instance.StarDownload();
            // Clears m_bComplete too, so Update switches back to live progress.
            SetAwardBtnEnable(false);
        }
    }

    public void SetAwardBtnEnable(bool isEnable)
    {
        if (m_uiData == null)
        {
            return;
        }
        m_bComplete = isEnable;
        // If the award was already received, the download is marked done at once, with no click
        // needed.
        if (isEnable && IsGetAward)
        {
            MiniVersionManager.Instance.SetIsDownLoadDone();
        }
        if (m_uiData.GetAwardUITabCrtl != null)
        {
            // OnDisableState takes the inverse flag: enabling the button passes false.
            m_uiData.GetAwardUITabCrtl.OnDisableState(!isEnable);
        }
    }

    private void OnClickQuitGame(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.DownLoadUI);
    }

    private void OnClickGetAward(MonoToScriptBase MonoParam)
    {
        // Not yet received: the finish message goes to the server and the screen stays open.
        if (!IsGetAward)
        {
            IxbeLix.CSClientResourceDownloadFinishMsg msg = new IxbeLix.CSClientResourceDownloadFinishMsg();
            GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        }
        else
        {
            // Already received: marks the download done and closes this UI.
            MiniVersionManager.Instance.SetIsDownLoadDone();
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.DownLoadUI);
        }
    }

    private void OnClickNextTip(MonoToScriptBase MonoParam)
    {
        if (m_uiData == null)
        {
            return;
        }
        TipIndex++;
        // Wraps past the stop ID; with start 100 and stop 102, clicks show 101, 102, then 103
        // exceeds 102, so the index resets and 100 is shown.
        if (TipStartID + TipIndex > TipStopID)
        {
            TipIndex = 0;
        }
        m_uiData.MainInfoLabel_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(TipStartID + TipIndex);
    }

    public override void Update()
    {
        // Progress is refreshed only while MiniVersionManager reports the other download running.
        if (MiniVersionManager.Instance.IsOtherDown())
        {
            if (m_uiData != null)
            {
                if (m_TipEx != null && m_bComplete == false)
                {
                    float kbs = AssetDownloader.GetInstance().GetDownloadSpeedKBS();
                    string speed = string.Empty;
                    // Speeds above 1024 KB/s are shown in MB: 2048 gives "2.00MB/S", while exactly
                    // 1024 stays "1024.00KB/S".
                    if (kbs > 1024)
                    {
                        kbs /= 1024;
                        speed = kbs.ToString("F2") + "MB/S";
                    }
                    else
                    {
                        speed = kbs.ToString("F2") + "KB/S";
                    }
                    // An in-range loading type picks its own prefix. While m_TipEx holds its
                    // single entry, every type other than 0 falls back to m_TipEx[0]. An empty
                    // array gives figures only.
                    if ((int)m_eLoadingType >= 0 && (int)m_eLoadingType < m_TipEx.Length)
                    {
                        m_uiData.DownloadInfo_Text = m_TipEx[(int)m_eLoadingType] + "    " + LogoLogic.GetCurLoadMB().ToString("F2") + "MB/" + LogoLogic.GetTotalLoadMB().ToString("F2") + "MB - " + speed;
                    }
                    else
                    {
                        if (m_TipEx.Length > 0)
                        {
                            m_uiData.DownloadInfo_Text = m_TipEx[0] + "    " + LogoLogic.GetCurLoadMB().ToString("F2") + "MB/" + LogoLogic.GetTotalLoadMB().ToString("F2") + "MB - " + speed;
                        }
                        else
                        {
                            m_uiData.DownloadInfo_Text = LogoLogic.GetCurLoadMB().ToString("F2") + "MB/" + LogoLogic.GetTotalLoadMB().ToString("F2") + "MB - " + speed;
                        }
                    }
                }
                // Runs after the progress block, so the done text wins whenever m_bComplete is
                // true.
                if (m_bComplete)
                {
                    m_uiData.DownloadInfo_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DOWNLOAD_DONE_INFO_TIP);
                }
                // The bar follows LogoLogic progress until complete, then is pinned at 1.
                m_uiData.ProgressBar_sliderValue = m_bComplete == false ? LogoLogic.GetProgress() : 1.0f;
            }
        }
    }

    public override void OnInitMainUI()
    {
        // Message boxes stay suppressed while this screen is open; OnDestroyUI turns them back on.
        MiniVersionManager.Instance.SetDisableMessageBox(true);
        m_uiData = new DownloadUIData();
        m_uiData.Init(m_UIObject);
        if (m_uiData == null)
        {
            return;
        }
        m_uiData.MainItemCopyObj_Active = false;
        m_uiData.ItemCopyObj_Active = false;
        // Both panels start hidden. UpdatePanel shows the message box and OnClickDownload shows
        // the main panel.
        m_uiData.MainObj_Active = false;
        m_uiData.MessageBoxObj_Active = false;
        IsGetAward = false;
        TipIndex = 0;
        // A single empty entry marks the tip prefix as not yet captured; UpdatePanel and
        // OnClickDownload test for it.
        m_TipEx = new string[] { string.Empty };
        IconCfg iconCfg = DataLoader.GetInstance().GetNewBaseCfg().IconCfg;
        // The icon is set only when the config, the target widget and a non-empty icon name all
        // exist.
        if (iconCfg != null && m_uiData.MiniInstallIcon != null && !string.IsNullOrEmpty(iconCfg.MiniInstallIcon))
        {
            mBaseIconDisplay.Init(m_uiData.MiniInstallIcon);
            mBaseIconDisplay.SetIcon(iconCfg.MiniInstallIcon);
        }
        EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowGuideBlock, false);
    }

    public override void OnInitMainUIResources()
    {
        // A non-numeric message leaves the ID at 0.
        int.TryParse(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DOWNLOAD_INFO_TIP_START), out TipStartID);
        int.TryParse(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DOWNLOAD_INFO_TIP_STOP), out TipStopID);
        // The matching SC reply type is what UpdatePanel takes.
        IxbeLix.CSResourceDownloadPrizeinfoMsg msg = new IxbeLix.CSResourceDownloadPrizeinfoMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    public void UpdatePanel(IxbeLix.SCResourceDownloadPrizeinfoMsg msg)
    {
        if (msg == null)
        {
            return;
        }
        if (m_uiData == null)
        {
            return;
        }
        // IsGetAward takes the server's flag here, before any award click is handled.
        IsGetAward = msg.IsReceiveAward;
        // Shows the tip at the current offset, so a reply arriving after some tip clicks keeps the
        // same tip.
        m_uiData.MainInfoLabel_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(TipStartID + TipIndex);
        if (m_TipEx != null && m_TipEx.Length > 0)
        {
            if (string.IsNullOrEmpty(m_TipEx[0]))
            {
                m_TipEx = new string[] { m_uiData.DownloadInfo_Text };
            }
        }
        // The button text changes only when already received; otherwise the prefab's text is kept.
        if (IsGetAward)
        {
            m_uiData.AwardBtnTxt_Text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DOWNLOAD_AWARD_BTN_TXT);
        }
        m_uiData.InfoLabel_Text = !msg.IsReceiveAward ? GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DOWNLOAD_INFO_TIP) : GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DOWNLOAD_INFO_TIP_GET_AWARD);
        updateAward(msg);
        updateMainAward(msg);
        // The small award grid is hidden once the award is received, yet it is still rebuilt just
        // above.
        m_uiData.awardGrid_Active = !msg.IsReceiveAward;
        m_uiData.MessageBoxObj_Active = true;
        m_uiData.awardGrid_Reposition();
    }

    public void updateAward(IxbeLix.SCResourceDownloadPrizeinfoMsg msg)
    {
        if (m_uiData == null || m_uiData.ItemCopyObj == null || m_uiData.awardGrid == null)
        {
            return;
        }
        if (msg == null || msg.PrizeInfo == null)
        {
            return;
        }
        // Old clones are destroyed first so repeated replies do not stack rows.
        foreach (var obj in this.awardObjs)
        {
            if (obj != null)
                GameObject.DestroyImmediate(obj);
        }
        awardObjs.Clear();

        // count runs across both loops so clone names stay unique. With two number prizes and one
        // item prize, the suffixes are 0, 1 and 2; skipped null entries use no number.
        int count = 0;
        List<IxbeLix.NumberPrize> listnp = msg.PrizeInfo.NumberPrizes;
        if (listnp != null)
        {
            for (int j = 0; j < listnp.Count;++j )
            {
                IxbeLix.NumberPrize np = listnp[j];
                if (np == null)
                {
                    continue;
                }
                DownloadAwardUIData awardUI = new DownloadAwardUIData();
                // Each prize clones the hidden ItemCopyObj template under the grid and activates
                // the clone, because the template itself stays inactive.
                var objItem = NGUITools.AddChild(m_uiData.awardGrid.gameObject, m_uiData.ItemCopyObj);
                objItem.name = m_uiData.ItemCopyObj.name + count;
                count++;
                objItem.SetActive(true);
                awardUI.Init(objItem);
                awardUI.UpdateNumberPrize(np);
                awardObjs.Add(objItem);
            }
        }

        List<IxbeLix.ItemPrize> mergeItemPrizes = msg.PrizeInfo.mergeItemPrize;
        if (mergeItemPrizes != null)
        {
            for (int j = 0; j < mergeItemPrizes.Count; ++j)
            {
                IxbeLix.ItemPrize item = mergeItemPrizes[j];
                if (item == null)
                {
                    continue;
                }
                DownloadAwardUIData awardUI = new DownloadAwardUIData();
                var objItem = NGUITools.AddChild(m_uiData.awardGrid.gameObject, m_uiData.ItemCopyObj);
                objItem.name = m_uiData.ItemCopyObj.name + count;
                count++;
                objItem.SetActive(true);
                awardUI.Init(objItem);
                awardUI.UpdateItemPrize(item);
                awardObjs.Add(objItem);
            }
        }

        m_uiData.awardGrid_Reposition();
    }

    public void updateMainAward(IxbeLix.SCResourceDownloadPrizeinfoMsg msg)
    {
        if (m_uiData == null || m_uiData.ItemCopyObj == null || m_uiData.MainAwardGrid == null)
        {
            return;
        }
        if (msg == null || msg.PrizeInfo == null)
        {
            return;
        }
        foreach (var obj in this.awardMainObjs)
        {
            if (obj != null)
                GameObject.DestroyImmediate(obj);
        }
        awardMainObjs.Clear();

        // Same naming rule as updateAward, shared across the number-prize and item-prize loops.
        int count = 0;
        List<IxbeLix.NumberPrize> listnp = msg.PrizeInfo.NumberPrizes;
        if (listnp != null)
        {
            for (int j = 0; j < listnp.Count; ++j)
            {
                IxbeLix.NumberPrize np = listnp[j];
                if (np == null)
                {
                    continue;
                }
                MainDownloadAwardUIData awardUI = new MainDownloadAwardUIData();
                // The main grid clones MainItemCopyObj and fills it through
                // MainDownloadAwardUIData instead.
                var objItem = NGUITools.AddChild(m_uiData.MainAwardGrid.gameObject, m_uiData.MainItemCopyObj);
                objItem.name = m_uiData.MainItemCopyObj.name + count;
                count++;
                objItem.SetActive(true);
                awardUI.Init(objItem);
                awardUI.UpdateNumberPrize(np);
                awardMainObjs.Add(objItem);
            }
        }

        List<IxbeLix.ItemPrize> mergeItemPrizes = msg.PrizeInfo.mergeItemPrize;
        if (mergeItemPrizes != null)
        {
            for (int j = 0; j < mergeItemPrizes.Count; ++j)
            {
                IxbeLix.ItemPrize item = mergeItemPrizes[j];
                if (item == null)
                {
                    continue;
                }
                MainDownloadAwardUIData awardUI = new MainDownloadAwardUIData();
                var objItem = NGUITools.AddChild(m_uiData.MainAwardGrid.gameObject, m_uiData.MainItemCopyObj);
                objItem.name = m_uiData.MainItemCopyObj.name + count;
                count++;
                objItem.SetActive(true);
                awardUI.Init(objItem);
                awardUI.UpdateItemPrize(item);
                awardMainObjs.Add(objItem);
            }
        }

        // Repositioned once after both loops so all rows are laid out together.
        m_uiData.MainAwardGrid_Reposition();
    }

    public override void OnDestroyUI()
    {
        MiniVersionManager.Instance.SetDisableMessageBox(false);
        // Releases the icon set up in OnInitMainUI.
        mBaseIconDisplay.Delete();
    }
}
