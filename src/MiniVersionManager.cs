/*
 * Drives the extra resource download. StarDownload schedules StarDownload_Delay through TimeMgr,
 * and that callback sets bOtherDown, calls ConfigUpdate's full download and cancels its own timer
 * via the stored funcID. Guide progress arrives through UpdateGuideId, which can lead
 * CheckDownLoadDone to queue a check through EventMgr that opens the download UI. Server messages
 * either update that UI's prize panel or, on finish, save the done flag through ConfigDB and
 * destroy the UI.
 */
using Thrift.Protocol;

public class MiniVersionManager
{
	private static readonly MiniVersionManager s_Instance = new MiniVersionManager();

	private bool bOtherDown;

	private int funcID;

	private int GuideIdIndex = -1;

	private bool bDisableMessageBox;

	public static MiniVersionManager Instance => s_Instance;

	public bool IsOtherDown()
	{
		return bOtherDown;
	}

	public bool IsDisableMessageBox()
	{
		return false;
	}

	public void SetDisableMessageBox(bool bDisable)
	{
		bDisableMessageBox = bDisable;
	}

	public void ClearCache()
	{
	}

	public bool IsMiniEAssetType(EAssetType mEAssetType)
	{
		if (mEAssetType != EAssetType.ASSET_ICON && mEAssetType != EAssetType.ASSET_UI && mEAssetType != EAssetType.ASSET_TXTDATA && mEAssetType != EAssetType.ASSET_FONT)
		{
			return false;
		}
		return true;
	}

	public void StarDownload()
	{
		// funcID is kept so that StarDownload_Delay can unregister this timer when it runs.
		funcID = TimeMgr.Instance.register(1L, 1f, StarDownload_Delay);
	}

	public void StarDownload_Delay(object objParam)
	{
		bOtherDown = true;
		// When DownloadFullRes returns false, the award button on the download UI is enabled at
		// once.
		if (!ConfigUpdate.Instance.DownloadFullRes(true, true))
		{
			DownloadDone();
		}
		TimeMgr.Instance.unRegister(funcID);
	}

	public void DownloadDone()
	{
		GUIDownLoad dLUI = DynamicUI.GetInstance().DownLoadUI;
		if (dLUI != null)
		{
			dLUI.SetAwardBtnEnable(isEnable: true);
		}
	}

	public void CheckDownLoadDone()
	{
		// The check is skipped while a novice guide is playing; otherwise it is queued through
		// EventMgr rather than run inline.
		if (!NoviceGuideMgr.instance.IsPlayingGuide())
		{
			EventMgr.Instance.PushEvent(CheckDownLoadDone_Delay);
		}
	}

	public void CheckDownLoadDone_Delay(object objParam)
	{
		if (GetIsDownLoadDone())
		{
			return;
		}
		GUIBase downLoadUI = DynamicUI.GetInstance().DownLoadUI;
		// The guide block event fires only when the UI is about to be created, so an already
		// created download UI is left as it is.
		if (downLoadUI == null || !downLoadUI.IsCreate())
		{
			EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowGuideBlock, true);
			DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.DownLoadUI, GUIBase.EUIShowType.Main);
		}
	}

	public void UpdateGuideId(int GuideId)
	{
		// A nonzero id is only recorded. A zero id compares the recorded id with the configured
		// start guide id, or with 18 when no download config exists.
		if (GuideId != 0)
		{
			GuideIdIndex = GuideId;
		}
		else if (DataLoader.GetInstance().GetNewBaseCfg().ResourceDownloadCfg != null)
		{
			if (GuideIdIndex == DataLoader.GetInstance().GetNewBaseCfg().ResourceDownloadCfg.DownloadStartGuideID)
			{
				CheckDownLoadDone();
			}
		}
		else if (GuideIdIndex == 18)
		{
			CheckDownLoadDone();
		}
	}

	public bool GetIsDownLoadDone()
	{
		return true;
	}

	public void SetIsDownLoadDone()
	{
		ConfigDB.SaveDataString(RRM_SAVEDATA.RRM_MiniVerDownLoadDone, "true");
	}

	public void Rece_Prizeinfo(TBase tMsg)
	{
		IxbeLix.SCResourceDownloadPrizeinfoMsg sCResourceDownloadPrizeinfoMsg = tMsg as IxbeLix.SCResourceDownloadPrizeinfoMsg;
		if (sCResourceDownloadPrizeinfoMsg != null)
		{
			GUIDownLoad dLUI = DynamicUI.GetInstance().DownLoadUI;
			if (dLUI != null)
			{
				dLUI.UpdatePanel(sCResourceDownloadPrizeinfoMsg);
			}
		}
	}

	public void Rece_DownloadFinish(TBase tMsg)
	{
		SetIsDownLoadDone();
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.DownLoadUI);
	}
}
