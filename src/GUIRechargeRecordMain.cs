/*
 * Shows a scrolling list of stored recharge transactions, one cloned row per record, and keeps
 * each row's status text and check button current. On window init it loads two comma-separated
 * status lists from the ini defaults: statuses that show the check button, and statuses to hide.
 * It then reads the saved transactions and builds a RecordItem for each visible entry under the
 * grid. UpdateRechargeRecord events update the row with the matching transaction identifier, and
 * each frame Update lets rows in status 5 fall back to status 0 after five seconds. Rows are
 * destroyed and the event unregistered when the window is destroyed.
 */
using System;
using System.Collections.Generic;
using IxbeLix;
using UnityEngine;

public class GUIRechargeRecordMain : GUIBase
{
    /// <summary>
    /// Grid node the rows are parented under; it is also the root of each row's lookup path.
    /// </summary>
    private GameObject m_objParent;
    private UIGrid m_Grid;
    /// <summary>
    /// Hidden template row, copied once per record.
    /// </summary>
    private GameObject m_objClone;
    /// <summary>
    /// Rows built by InitRecords; owned here and destroyed by ClearItems.
    /// </summary>
    private List<RecordItem>    m_lstItems = new List<RecordItem>();

    // 保存显示检查按钮的充值状态.
    private static List<int> s_lstErrorID = new List<int>();

    // 屏蔽不显示的条目.
    private static List<int> m_lstNotShow = new List<int>();

    // 填入服务器的时间.
    public static DateTime GetTime(string timeStamp)
    {
        // The Unix epoch is shifted to local time, then the stamp is read as seconds. Appending
        // seven zeros turns seconds into 100-nanosecond ticks, so "90" becomes 900000000 ticks, 90
        // seconds after the local epoch. A stamp that is not all digits, or is too long for a
        // long, makes TryParse fail, and the current time is returned instead.
        DateTime dateTime                           = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        long lTime              = 0;
        if (!long.TryParse(timeStamp + "0000000", out lTime))
        {
            return DateTime.Now;
        }
        TimeSpan toNow          = new TimeSpan(lTime);
        return dateTime.Add(toNow);
    }

    // 初始化哪些情况下显示检测订单的按钮.
    public static void InitErrorList()
    {
        // Entries are comma separated, and ones that are not integers are skipped, so "0,a,4"
        // gives [0,4]. The list is cleared first so a second call does not duplicate entries.
        string strErrorList                     = DataLoader.GetInstance().GetDefaultIniString("recharge", "check", string.Empty);

        s_lstErrorID.Clear();

        if (string.IsNullOrEmpty(strErrorList))
        {
            return;
        }

        string[] strErrors                      = strErrorList.Split(new char[] { ',' } );
        int nLoop                               = 0;
        while (nLoop < strErrors.Length)
        {
            int nData                           = 0;
            if (! int.TryParse(strErrors[nLoop], out nData))
            {
                nLoop                           = nLoop + 1;
                continue;
            }

            s_lstErrorID.Add(nData);
            nLoop                               = nLoop + 1;
        }
    }

    // 计算出来那些情况下, 显示检查充值按钮.
    public static bool IsShowCheckBtn(int nStatus)
    {
        // With a configured list, only listed statuses show the button; with [0,4], status 2 hides
        // it. Without one, every status except 1 (success) shows it.
        if (s_lstErrorID.Count > 0)
        {
            for (int i = 0; i < s_lstErrorID.Count; i++)
            {
                if (s_lstErrorID[i] == nStatus)
                {
                    return true;
                }
            }
            return false;
        }

        if (nStatus == 1)
        {
            return false;
        }

        return true;
    }

    // 初始化不显示的状态列表.
    private static void InitShowList()
    {
        // Same parsing as InitErrorList, for the "notshow" setting; the result filters rows in
        // InitRecords.
        m_lstNotShow.Clear();
        string strList                      = DataLoader.GetInstance().GetDefaultIniString("recharge", "notshow", string.Empty);

        if (string.IsNullOrEmpty(strList))
        {
            return;
        }

        string[] strStatus                  = strList.Split(new char[] { ',' } );
        int nLoop                           = 0;
        while (nLoop < strStatus.Length)
        {
            int nData                       = 0;
            if (! int.TryParse(strStatus[nLoop], out nData))
            {
                nLoop                       = nLoop + 1;
                continue;
            }

            m_lstNotShow.Add(nData);
            nLoop                           = nLoop + 1;
        }
    }

    // 判断那些条目不应该显示.
    public static bool IsNotShow(int nStatus)
    {
        // An empty list hides nothing.
        if (m_lstNotShow.Count <= 0)
        {
            return false;
        }
        for (int i = 0; i < m_lstNotShow.Count; i++)
        {
            if (m_lstNotShow[i] == nStatus)
            {
                return true;
            }
        }

        return false;
    }

    // 界面初始化.
    public override void OnInitMainUI()
    {
        if (null == m_UIObject)
        {
            return;
        }

        // Registered here and removed in OnDestroyUI, so record updates arrive only while the
        // window exists.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateRechargeRecord, UpdateRechargeRecord);

        // Both lists are loaded before InitRecords, which needs them to filter rows and to decide
        // each row's button.
        InitErrorList();
        InitShowList();

        m_objParent = GameObject.Find(m_strUIRoot + "/Main/RecordPanel/Panel/Grid");
        if (null != m_objParent)
        {
            m_Grid                          = m_objParent.GetComponent<UIGrid>();
        }

        m_objClone                          = GameObject.Find(m_strUIRoot + "/Main/RecordPanel/Panel/Grid/RecordClone");
        if (null != m_objClone)
        {
            // The template is hidden so it does not appear as a row in the grid; each clone is
            // activated on its own.
            m_objClone.SetActive(false);
        }

        InitRecords();
    }

    // 销毁窗口时调用.
    public override void OnDestroyUI()
    {
        ClearItems();
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateRechargeRecord, UpdateRechargeRecord);
    }

    // 切换回来时调用.
    public override void OnFocus(object obj)
    {

    }

    // 更新.
    public override void Update()
    {
        // Ticks every row so rows waiting in status 5 can time out.
        for (int i = 0; i < m_lstItems.Count; i++)
        {
            if (m_lstItems[i] == null)
            {
                continue;
            }
            m_lstItems[i].Update();
        }
    }

    
    /// <summary>
    /// Event handler: ignores payloads that are not a TransactionInfo or have no identifier, then
    /// updates the first row with the same transaction identifier; if none matches, nothing
    /// changes.
    /// </summary>
    private void UpdateRechargeRecord(object obj)
    {
        if (null == obj)
        {
            return;
        }

        TransactionInfo info                        = obj as TransactionInfo;
        if (null == info)
        {
            return;
        }
        if (string.IsNullOrEmpty(info.TransactionIdentfier))
        {
            return;
        }
        
        int nLoop                                   = 0;
        while (nLoop < m_lstItems.Count)
        {
            if (null == m_lstItems[nLoop])
            {
                nLoop                               = nLoop + 1;
                continue;
            }
            if (m_lstItems[nLoop].TransactionIdentifier != info.TransactionIdentfier)
            {
                nLoop                               = nLoop + 1;
                continue;
            }

            m_lstItems[nLoop].UpdateStatus(info.Status);
            break;
        }
    }

    // 根据存储的数据, 建立记录.
    private void InitRecords()
    {
        if (null == m_objParent)
        {
            return;
        }

        if (null == m_Grid || null == m_objClone)
        {
            return;
        }
        if (null == m_lstItems)
        {
            return;
        }

        // If there are no stored records the method returns before ClearItems, so rows already
        // built stay in place.
        RechargeInfo info                       = RechargeSystem.Instance.ReadTransactionInfo();
        if (null == info || null == info.DicInfo)
        {
            return;
        }
        if (info.DicInfo.Count <= 0)
        {
            return;
        }

        ClearItems();

        int nLoop                               = 0;
        while (nLoop < info.DicInfo.Count)
        {
            // DicInfo is indexed by the loop counter from 0 to Count - 1.
            TransactionInfo ti                      = info.DicInfo[nLoop];
            if ( null == ti )
            {
                nLoop                               = nLoop + 1;
                continue;
            }

            if (IsNotShow(ti.Status))
            {
                nLoop                               = nLoop + 1;
                continue;
            }

            GameObject objTemp                      = GameObject.Instantiate(m_objClone) as GameObject;
            if (null == objTemp)
            {
                nLoop                               = nLoop + 1;
                continue;
            }

            // The clone is activated before RecordItem.Init because GameObject.Find there locates
            // its child labels by path, and Find does not return inactive objects.
            objTemp.SetActive(true);
            objTemp.transform.parent                = m_objParent.transform;
            objTemp.transform.localScale            = Vector3.one;
            // The name is the source index padded to four digits, so 7 gives "0007" and names
            // compare as text in index order; skipped entries leave gaps in the numbering. The
            // same name forms the path passed to Init.
            objTemp.name                            = nLoop.ToString().PadLeft(4, '0');
            objTemp.transform.localPosition         = Vector3.zero;

            RecordItem item                         = new RecordItem();
            item.Init(objTemp, m_strUIRoot + "/Main/RecordPanel/Panel/Grid/" + objTemp.name, ti);
            m_lstItems.Add(item);
            
            nLoop                                   = nLoop + 1;
        }

        if (null != m_Grid)
        {
            // Asks the UIGrid to lay out the new rows, since each was placed at the local origin.
            m_Grid.repositionNow = true;
        }
    }

    private void ClearItems()
    {
        if (null == m_lstItems)
        {
            return;
        }

        for (int i = 0; i < m_lstItems.Count; i++ )
        {
            if (m_lstItems[i] == null)
            {
                continue;
            }
            // DestroyImmediate removes each row object at once; the list is then emptied.
            m_lstItems[i].Destory();
        }
        m_lstItems.Clear();
    }

    // 类一个充值记录.
    public class RecordItem
    {
        private GameObject              m_Obj;
        private TransactionInfo         m_Info;
        private RechargeEvent           m_Event;
        private GameObject              m_Btn;
        private float m_fTime;

        private UILabel                 m_NameLabel;
        private UILabel                 m_TimeLabel;
        private UILabel                 m_StatusLabel;
        private UILabel                 m_NumberLabel;

        // 初始化内容.
        public void Init(GameObject obj, string strRoot, TransactionInfo info)
        {
            m_Obj                               = obj;
            m_Info                              = info;
            // The button is the row object itself, so showing or hiding the button shows or hides
            // the whole row.
            m_Btn                               = obj;
            if (null != obj)
            {
                m_Event                         = obj.GetComponent<RechargeEvent>();
            }

            
            GameObject objTemp                  = null;
            objTemp                             = GameObject.Find(strRoot + "/Name");
            if (null != objTemp)
            {
                m_NameLabel                     = objTemp.GetComponent<UILabel>();
            }

            objTemp                             = GameObject.Find(strRoot + "/Time");
            if (null != objTemp)
            {
                m_TimeLabel                     = objTemp.GetComponent<UILabel>();
            }

            objTemp                             = GameObject.Find(strRoot + "/State");
            if (null != objTemp)
            {
                m_StatusLabel                   = objTemp.GetComponent<UILabel>();
            }
            
            objTemp                             = GameObject.Find(strRoot + "/OrderNumber");
            if (null != objTemp)
            {
                m_NumberLabel               = objTemp.GetComponent<UILabel>();
            }

            if (null != m_Event)
            {
                // The RechargeEvent gets the same TransactionInfo reference, so status changes
                // made by UpdateStatus are visible to it.
                m_Event.mInfo                   = info;
            }

            // With no transaction, the labels stay as cloned and no status is applied.
            if (null == m_Info)
            {
                return;
            }

            if (null != m_TimeLabel)
            {
                DateTime dt                     = GUIRechargeRecordMain.GetTime(info.Time);
                // Quoted separators are written literally, so the text does not depend on the
                // culture's date and time separators.
                m_TimeLabel.text                = dt.ToString("yyyy'-'MM'-'dd' 'HH':'mm':'ss");
            }

            // 显示所见即所得的字符.
            if (null != m_NameLabel)
            {
                GameProductData data            = RechargeSystem.Instance.GetGameProductDataByID(info.Identifier);
                if (null != data)
                {
                    // Shows the product's currency symbol followed by its price; an unknown
                    // product identifier blanks the label.
                    m_NameLabel.text            = data.currencySymbol + data.price;
                }
                else
                {
                    m_NameLabel.text            = string.Empty;
                }
            }

            if (null != m_NumberLabel)
            {
                m_NumberLabel.text              = m_Info.TransactionIdentfier;
            }

            UpdateStatus(info.Status);
        }

        public void UpdateStatus(int nStatus)
        {
            if (null == m_Info)
            {
                return;
            }

            m_Info.Status                       = nStatus;

            // 按钮控制显示.
            if (null != m_Btn)
            {
                // Status 5 starts a five-second wait in real time, checked by Update, and hides
                // the button meanwhile.
                if (m_Info.Status == 5)
                {
                    m_fTime = Time.realtimeSinceStartup;
                    m_Btn.SetActive(false);
                }
                else
                {
                    m_Btn.SetActive(GUIRechargeRecordMain.IsShowCheckBtn(m_Info.Status));
                }
            }

            if (null == m_StatusLabel)
            {
                return;
            }

            MESSAGE_ID id                       = MESSAGE_ID.RechargeRecord_Failed;
            // Status codes map to messages: 5 checking, 1 succeeded, 0 failed, 4 invalid, 2
            // purchasing; any other code shows failed.
            switch (m_Info.Status)
            {
            case 5:
                {
                    id                          = MESSAGE_ID.RechargeRecord_Checking;
                }
                break;
            case 1:
                {
                    id                          = MESSAGE_ID.RechargeRecord_Scuessed;
                }
                break;
            case 0:
                {
                    id                          = MESSAGE_ID.RechargeRecord_Failed;
                }
                break;
            case 4:
                {
                    id                          = MESSAGE_ID.RechargeRecord_Invaild;
                }
                break;
            case 2:
                {
                    id                          = MESSAGE_ID.RechargeRecord_Purchasing;
                }
                break;
            default:
                {
                    id                          = MESSAGE_ID.RechargeRecord_Failed;
                }
                break;
            }
            string strInfo                      = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(id);

            // If the message text is missing, the label keeps its previous text.
            if (! string.IsNullOrEmpty(strInfo))
            {
                m_StatusLabel.text              = strInfo;
            }
        }

        // 更新
        public void Update()
        {
            if (null == m_Info)
            {
                return;
            }

            if (m_Info.Status != 5)
            {
                return;
            }

            // realtimeSinceStartup is unaffected by time scale. After more than five seconds in
            // status 5, the row is set to status 0, which shows the failed text and re-applies the
            // button rule for 0.
            if (Time.realtimeSinceStartup - m_fTime > 5f)
            {
                UpdateStatus(0);
            }
            
        }

        // 删除.
        public void Destory()
        {
            if (null != m_Obj)
            {
                GameObject.DestroyImmediate(m_Obj);
            }
        }

        /// <summary>
        /// Returns an empty string when there is no transaction; UpdateRechargeRecord rejects empty
        /// identifiers, so such rows never match.
        /// </summary>
        public string TransactionIdentifier
        {
            get
            {
                if (null == m_Info)
                {
                    return string.Empty;
                }
                return m_Info.TransactionIdentfier;
            }
        }
    }
}
