/*
 * Loads a list of activity pop-ups from a configured URL and hands them to the preview window one
 * at a time. The load callback parses the XML into m_ActiveXML, reads the day this character last
 * saw the pop-ups, resets m_iShowIndex, and opens the preview window or queues it with
 * AutoShowUIMgr. HasNextActiveShowItem only looks ahead, while PopActiveShowItem returns the next
 * eligible item and moves past it; both share one position and one filter.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;

public class PopupActivity
{
    private static PopupActivity s_Instance = null;
    private ActiveXML m_ActiveXML;
    private int m_iShowIndex;
    private int m_iLastShowDate;

    private string m_ActivityTxtURL = string.Empty;

    public static PopupActivity GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new PopupActivity();
        }
        return s_Instance;
    }


    public void DownloadActivityConfig()
    {
        m_ActivityTxtURL = ConfigUpdate.Instance.GetActivityTxtURL();

        // Without a URL nothing is loaded and any earlier parsed items stay in place.
        if (string.IsNullOrEmpty(m_ActivityTxtURL))
            return;

        AssetLoader.GetInstance().LoadWWW(
        m_ActivityTxtURL,
        EAssetType.ASSET_DOWNCONFIG,
        EAssetResType.TextAsset,
        EAssetLoadType.ASSET_LOAD_FULL_PATH,
        false,
        LoadActivityTxtFileCallback,
        ParamData.Empty);
    }

    private void LoadActivityTxtFileCallback(WWW www, ParamData Param,bool bDownload)
    {
        if (www == null)
        {
            return;
        }

        if (www.error != null)
        {
            return;
        }

        if (www.bytes == null)
        {
            return;
        }

        if (www.bytes.Length <= 0)
        {
            return;
        }

        XmlSerializer xmlser = new XmlSerializer(typeof(ActiveXML));

        MemoryStream tStream = new MemoryStream(www.bytes);

        XmlReaderSettings readerSettings = new XmlReaderSettings();
        // A null resolver stops the reader from fetching external resources named in the
        // downloaded XML.
        readerSettings.XmlResolver = null;

        m_ActiveXML = null;
        try
        {
            m_ActiveXML = (ActiveXML)xmlser.Deserialize(XmlReader.Create(tStream, readerSettings));
        }
        catch (Exception e)
        {
            // A parse failure leaves m_ActiveXML null, so HasNextActiveShowItem returns false and
            // no pop-up is shown.
            ClientLog.Instance.LogError("LoadActivityTxtFileCallback Exception");
            ClientLog.Instance.LogError(e.ToString());
        }

        tStream.Dispose();

        // Without player info the date is read and stored under id 0.
        long iDBID = ControlPlayer.UserInfo == null ? 0 : ControlPlayer.UserInfo.CharId;

        m_iLastShowDate = ConfigDB.ReadActivityPreviewDate(iDBID);

        m_iShowIndex = 0;

        if (!HasNextActiveShowItem())
        {
            return;
        }

        // Today's day of year is saved only when something will be shown, so a later load that day
        // offers only LoginPopup items.
        ConfigDB.SaveActivityPreviewDate(iDBID, System.DateTime.Now.DayOfYear);

        // If the main game UI is not created yet, or another auto-show window is visible, the
        // preview is only flagged for AutoShowUIMgr to open later.
        if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.GAMEMAIN))
        {
            if (AutoShowUIMgr.GetInstance().HasAutoShowUIVisible())
            {
                AutoShowUIMgr.GetInstance().AddAutoShowFlag(GUIDefines.UI_ASSET_ID.ActivityPreview_UI);
            }
            else
            {
                DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ActivityPreview_UI, GUIBase.EUIShowType.PopMain);
            }
        }
        else
        {
            AutoShowUIMgr.GetInstance().AddAutoShowFlag(GUIDefines.UI_ASSET_ID.ActivityPreview_UI);
        }
    }

    public bool HasNextActiveShowItem()
    {
        if (NoviceGuideMgr.instance.IsPlayingGuide() || m_ActiveXML == null || m_ActiveXML.ActivityItems == null)
            return false;

        int iNowDate = System.DateTime.Now.DayOfYear;

        for (int i = m_iShowIndex; i < m_ActiveXML.ActivityItems.Length; ++i)
        {
            ActiveItemXML item = m_ActiveXML.ActivityItems[i];
            if (string.IsNullOrEmpty(item.ImageUrl))
            {
                continue;
            }

            // Example: last shown on day 45, today day 45, only LoginPopup items qualify; on day
            // 46 every item with an image does.
            if (iNowDate != m_iLastShowDate || item.LoginPopup)
            {
                return true;
            }
        }

        return false;
    }


    public ActiveItemXML PopActiveShowItem()
    {
        if (m_ActiveXML == null)
            return null;

        if (m_ActiveXML.ActivityItems == null || m_iShowIndex >= m_ActiveXML.ActivityItems.Length)
            return null;

        if (NoviceGuideMgr.instance.IsPlayingGuide())
            return null;

        int iNowDate = System.DateTime.Now.DayOfYear;

        for (int i = m_iShowIndex; i < m_ActiveXML.ActivityItems.Length; ++i)
        {
            ActiveItemXML item = m_ActiveXML.ActivityItems[i];
            if (string.IsNullOrEmpty(item.ImageUrl))
            {
                continue;
            }
            if (item.LoginPopup || iNowDate != m_iLastShowDate)
            {
                // Moving past the returned item makes the next call continue after it; only a new
                // load resets the index.
                m_iShowIndex = (i + 1);
                return item;
            }
        }

        return null;
    }
}
