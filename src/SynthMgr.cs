/*
 * Keeps a single lazily created manager for the compose screen, including the data its evolution
 * and color DIY tabs share. It builds four per-channel lists of serial groups from the loaded
 * ComposeConf table and fills the UI panel from them. For the Daily and Activity channels it sends
 * a request carrying the last stored version; the replies replace the count records and limit
 * texts, then refill the panel. It also seeds and reads back per-type "new" flag dictionaries.
 * InitSynth_Evolution_ColorDiyData must run before any new-flag query, because it builds the
 * compose lists before the one-time seeding step reads them.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;
using System.Runtime.CompilerServices;

public class SynthMgr
{
    /// <summary>
    /// Groups every ComposeConf in one channel that shares a Title. Red and new states are the OR
    /// of its confs' states.
    /// </summary>
    public class SerialVO
    {
        /// <summary>
        /// Holds the shared Title of the grouped confs. ParseSerialData also casts it to MESSAGE_ID
        /// to look up serialName.
        /// </summary>
        public int serialID;
        public String serialName;
        /// <summary>
        /// Holds the Order of the first conf in confList. The channel list is sorted ascending by
        /// this value.
        /// </summary>
        public int sortKey;
        public List<ComposeConf> confList;
        public ActivityComposeInfo activityInfo;///仅activity 频道友用
        /// <summary>
        /// Stays null until a server reply lists this serial. It is then set to the message text
        /// for that reply's condition message id.
        /// </summary>
        public string limitMsg;


        /// <summary>
        /// Stops at the first conf reporting red and skips null entries; an empty or null list
        /// gives false. Example: for [null, A=false, B=true], A is checked, then B returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RedState()
        {
            bool state = false;
            if (confList == null || confList.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < confList.Count; i++)
            {
                ComposeConf conf = confList[i];
                if (conf == null)
                {
                    continue;
                }
                state = state || conf.RedState();
                if (state)
                {
                    return state;
                }
            }
            return state;
        }

        /// <summary>
        /// Applies the same early-exit OR as RedState, but to each conf's NewFlatState(isFirst).
        /// The isFirst flag is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool NewFlagState(bool isFirst)
        {
            bool state = false;
            if (confList == null || confList.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < confList.Count; i++)
            {
                ComposeConf conf = confList[i];
                if (conf == null)
                {
                    continue;
                }
                state = state || conf.NewFlatState(isFirst);
                if (state)
                {
                    return state;
                }
            }
            return state;
        }


    }

    /// <summary>
    /// Created on the first GetInstance call, then reused.
    /// </summary>
    private static SynthMgr m_instance;
    //当前频道
    SynthChannelType m_curChannel = SynthChannelType.Daliy;

    /// <summary>
    /// Written only through the selectedGroupItem property, except in Dispose, which clears the
    /// field directly so no try-on is triggered.
    /// </summary>
    private SynthGroupItem m_selectedGroupItem;

    //Server端数据
    List<SerialVO> m_synth_DaliyDataList = new List<SerialVO>();
    /// <summary>
    /// The four channel lists are filled once by InitSynth_DaliyConfData. After that, server
    /// replies only update fields on their existing SerialVO entries.
    /// </summary>
    List<SerialVO> m_synth_ActivityDataList = new List<SerialVO>();
    List<SerialVO> m_synth_VIPDataList = new List<SerialVO>();
    List<SerialVO> m_synth_OtherDataList = new List<SerialVO>();
    //日常剩余次数记录
    Dictionary<int, ComposeRecordInfo> m_dailyCountInfoDic = new Dictionary<int, ComposeRecordInfo>();
    //活动剩余次数记录
    Dictionary<int, ComposeRecordInfo> m_activeCountInfoDic = new Dictionary<int, ComposeRecordInfo>();

    /// <summary>
    /// Makes InitSynth_DaliyConfData run only once until Dispose resets this flag.
    /// </summary>
    bool m_hasInitSynthData = false;

    /// <summary>
    /// Versions from the last server reply for Daily and Activity. Each is echoed in the next
    /// request for its channel, and Dispose resets both to 0.
    /// </summary>
    int m_dailyVer = 0;
    int m_activityVer = 0;

    /// <summary>
    /// Registered through Add_m_Synth_ComposeShowArray. Update_m_Synth_ComposeShow walks it to
    /// recompute each item's red state.
    /// </summary>
    List<SynthGroupItem> m_synth_ComposeShowArray = null;///显示出来的大list
    List<NewEvolve> m_evoMap = null;
    List<AvatarDIY> m_colorDic = null;
    /// <summary>
    /// Set once UpdataNewflagDataToNew has seeded NewFlagLogic. Later calls then return
    /// immediately.
    /// </summary>
    bool m_isHaveLoaderDic = false;


    /// <summary>
    /// Filled by InitSynth_Evolution_ColorDiyData from NewFlagLogic. They stay null before that,
    /// which makes ItemIsNewFlag return false.
    /// </summary>
    Dictionary<int, NewFlagLogic.NewFlagData> m_composeNewDic = null;
    Dictionary<int, NewFlagLogic.NewFlagData> m_evoNewDic = null;
    Dictionary<int, NewFlagLogic.NewFlagData> m_colorDIYNewDic = null;

    /// <summary>
    /// Creates the instance on first use. Every later call returns that same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static SynthMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new SynthMgr();
        }

        return m_instance;
    }

    bool m_isShowMainPageNew = false;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetIsShowMainPage(bool isShow)
    {
        m_isShowMainPageNew = isShow;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetIsShowMainPage()
    {
        return m_isShowMainPageNew;
    }

    public SynthChannelType curChannel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_curChannel; }
    }

    /// <summary>
    /// 得到指定serialID 的SerialVO
    /// </summary>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SerialVO GetSerialVOBySerialID(List<SerialVO> list, int serialID)
    {
        for (int i = 0; i < list.Count; i++)
        {
            SerialVO vo = list[i];
            if (vo != null && vo.serialID == serialID)
            {
                return vo;
            }
        }
        return null;
    }

    /// <summary>
    /// 得到指定合成道具剩余次数
    /// </summary>
    /// <param name="confID"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ComposeRecordInfo GetDailySynthCountInfo(int confID)
    {
        if (m_dailyCountInfoDic.ContainsKey(confID))
        {
            return m_dailyCountInfoDic[confID];
        }
        return null;
    }

    /// <summary>
    /// 得到指定合成道具剩余次数
    /// </summary>
    /// <param name="confID"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ComposeRecordInfo GetActiveSynthCountInfo(int confID)
    {
        if (m_activeCountInfoDic.ContainsKey(confID))
        {
            return m_activeCountInfoDic[confID];
        }
        return null;
    }

    /// <summary>
    /// 清空所有小红点数据
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearAllRedData()
    {
        Clear_m_Synth_ComposeShowArray();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear_m_Synth_ComposeShowArray()
    {
        if (m_synth_ComposeShowArray != null)
        {
            m_synth_ComposeShowArray.Clear();
        }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add_m_Synth_ComposeShowArray(SynthGroupItem conf)
    {
        if (m_synth_ComposeShowArray == null)
        {
            m_synth_ComposeShowArray = new List<SynthGroupItem>();
        }
        m_synth_ComposeShowArray.Add(conf);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Update_m_Synth_ComposeShow()
    {
        if (m_synth_ComposeShowArray == null || m_synth_ComposeShowArray.Count == 0)
        {
            return;
        }
        for (int i = 0; i < m_synth_ComposeShowArray.Count; i++)
        {
            SynthGroupItem conf = m_synth_ComposeShowArray[i];
            if (conf == null)
            {
                continue;
            }

            conf.UpdateRedState();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitSynth_DaliyConfData()
    {
        if (m_hasInitSynthData)
        {
            return;
        }
        m_hasInitSynthData = true;
        //临时字典
        Dictionary<int, List<ComposeConf>> m_Synth_DaliyConfs = new Dictionary<int, List<ComposeConf>>();
        Dictionary<int, List<ComposeConf>> m_Synth_ActivityConfs = new Dictionary<int, List<ComposeConf>>();
        Dictionary<int, List<ComposeConf>> m_Synth_VIPConfs = new Dictionary<int, List<ComposeConf>>();
        Dictionary<int, List<ComposeConf>> m_Synth_OtherConfs = new Dictionary<int, List<ComposeConf>>();

        int playerSex = 0;
        if (PlayerControl.GetInstance().ControlPlayer != null)
        {
            playerSex = PlayerControl.GetInstance().GetControlPlayerSex();
        }
        bool isVaildItem = false;
        DataLoader dataloader = DataLoader.GetInstance();
        if (dataloader.m_ComposeConfMap != null && dataloader.m_ComposeConfMap.VComposeConf != null)
        {
            List<ComposeConf> list = dataloader.m_ComposeConfMap.VComposeConf;
            for (int i = 0; i < list.Count; i++)
            {
                ComposeConf conf = list[i];
                if (conf == null)
                {
                    continue;
                }
                // Avatar results pass only when their sex matches the player's or equals 2.
                // Example: with player sex 1, sex 2 passes and sex 0 is skipped. A missing
                // BaseAvatar counts as sex 0.
                if (Item.IsAvatar(conf.CompoundID))
                {
                    BaseAvatar avt = dataloader.GetBaseAvatar(conf.CompoundID);
                    int sex = avt == null ? 0 : avt.eSex;
                    isVaildItem = sex == playerSex || sex == 2;
                }
                else if (Item.IsItem(conf.CompoundID))
                {
                    isVaildItem = true;
                }
                else
                {
                    // Skips ids that are neither avatar nor item, so isVaildItem never keeps a
                    // stale value from an earlier conf.
                    continue;
                }
                if (!isVaildItem)
                {
                    continue;
                }

                switch (conf.Sort)
                {
                    case (int)SynthChannelType.Daliy:
                        AddSynthConfToDic(conf, m_Synth_DaliyConfs);
                        break;
                    case (int)SynthChannelType.Activity:
                        AddSynthConfToDic(conf, m_Synth_ActivityConfs);
                        break;
                    case (int)SynthChannelType.VIP:
                        AddSynthConfToDic(conf, m_Synth_VIPConfs);
                        break;
                    case (int)SynthChannelType.Other:
                        AddSynthConfToDic(conf, m_Synth_OtherConfs);
                        break;
                    default:
                        break;
                }
            }
        }
        // Appends to the member lists without clearing them first. This is why the once-only flag,
        // reset together with the Clear calls in Dispose, matters.
        ParseSerialData(m_Synth_DaliyConfs, m_synth_DaliyDataList);
        ParseSerialData(m_Synth_ActivityConfs, m_synth_ActivityDataList);
        ParseSerialData(m_Synth_VIPConfs, m_synth_VIPDataList);
        ParseSerialData(m_Synth_OtherConfs, m_synth_OtherDataList);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddSynthConfToDic(ComposeConf conf, Dictionary<int, List<ComposeConf>> dic)
    {
        if (!dic.ContainsKey(conf.Title))
        {
            dic[conf.Title] = new List<ComposeConf>();
        }

        dic[conf.Title].Add(conf);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ParseSerialData(Dictionary<int, List<ComposeConf>> dataDic, List<SerialVO> dataList)
    {
        if (dataDic == null || dataList == null) { return; }

        foreach (KeyValuePair<int, List<ComposeConf>> kv in dataDic)
        {
            SerialVO vo = new SerialVO();
            vo.serialID = kv.Key;
            vo.confList = kv.Value;
            vo.serialName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString((MESSAGE_ID)vo.serialID);
            if (kv.Value != null && kv.Value.Count > 0)
            {
                vo.sortKey = kv.Value[0].Order;
            }
            dataList.Add(vo);
        }
        // List.Sort is not stable, so serials with equal sortKey may appear in any relative order.
        dataList.Sort(SortSerialData);
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SortSerialData(SerialVO vo1, SerialVO vo2)
    {
        if (vo1.sortKey < vo2.sortKey)
        {
            return -1;
        }
        else if (vo1.sortKey > vo2.sortKey)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// 显示UI
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowUI()
    {
        // Closes every open UI before creating the compose UI as the main view.
        DynamicUI.GetInstance().DestroyAllUI();//运行到此函数，要求游戏已进入主场直系，全部界面处于关闭状态
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Compose, GUIBase.EUIShowType.Main);
    }

    //外面界面调用 初始化进化，彩色DIY 数据
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitSynth_Evolution_ColorDiyData()
    {
        InitSynth_DaliyConfData();
        m_evoMap = DataLoader.GetInstance().GetAllNewEvolve();
        m_colorDic = DataLoader.GetInstance().GetAllNewAvatarDIY();
        UpdataNewflagDataToNew();//存数据更数据
        m_composeNewDic = NewFlagLogic.GetInstance().ReadNewFlagTypeDataFromConfigDB(NewFlagLogic.ENewFlagType.COMPOSE);
        //初始化new数据类型
        m_evoNewDic = NewFlagLogic.GetInstance().ReadNewFlagTypeDataFromConfigDB(NewFlagLogic.ENewFlagType.EVOLUTION);
        m_colorDIYNewDic = NewFlagLogic.GetInstance().ReadNewFlagTypeDataFromConfigDB(NewFlagLogic.ENewFlagType.COLORDIY);
    }


    /// <summary>
    /// 切换子系统
    /// </summary>
    /// <param name="action"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SelectSubSystem(GUISynth.SynthAction action)
    {
        GUISynth ui = DynamicUI.GetInstance().SynthUI;
        if (ui == null)
        {
            return;
        }
        ui.OnChangeSubSystem(action);

        switch (action)
        {
            case GUISynth.SynthAction.Synth:
                InitSynth_DaliyConfData();
                ChangeSynthChannel(SynthChannelType.Daliy);
                break;

            case GUISynth.SynthAction.Evolution:
                EvolutionMgr.GetInstance().GetEvolutionAvtData();
                EvolutionMgr.GetInstance().UpdateEvolutionPanel(EvolutionMgr.SubTabType.Avatar);
                break;

            case GUISynth.SynthAction.ColorDIY:
                ColorDIYManager.GetInstance().UpdateUI();
                break;


        }
    }

    ///换频道
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ChangeSynthChannel(SynthChannelType channelType)
    {
        m_curChannel = channelType;
        UpdateSynthPanel();
    }

    ///更新面板
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateSynthPanel()
    {
        selectedGroupItem = null;
        SetSynthPanelList(m_curChannel);
        if (m_curChannel == SynthChannelType.Daliy)
        {
            Send_CSReqComposeCondition(m_curChannel);
        }
        else if (m_curChannel == SynthChannelType.Activity)
        {
            Send_CSReqComposeCondition(m_curChannel);
        }
    }

    //设置面板item填充
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSynthPanelList(SynthChannelType channelType)
    {
        GUISynth ui = DynamicUI.GetInstance().SynthUI;
        if (ui != null && ui.synthPanel != null)
        {
            ui.synthPanel.ClearPanelList();

            if (ui.avatar != null)
            {
                ui.avatar.ResetSynthAvt();
            }
            if (selectedGroupItem != null)
            {
                selectedGroupItem.Selected = false;
                selectedGroupItem = null;
            }


            switch (channelType)
            {
                case SynthChannelType.Daliy:
                    ui.synthPanel.SetPanelList(m_synth_DaliyDataList, channelType);
                    break;

                case SynthChannelType.Activity:
                    ui.synthPanel.SetPanelList(m_synth_ActivityDataList, channelType);
                    break;

                case SynthChannelType.VIP:
                    ui.synthPanel.SetPanelList(m_synth_VIPDataList, channelType);
                    break;

                case SynthChannelType.Other:
                    ui.synthPanel.SetPanelList(m_synth_OtherDataList, channelType);
                    break;
            }
        }
    }

    /// <summary>
    /// A non-null value with a composeConf previews its compound on the avatar through TryOnAvt.
    /// Null just clears the field.
    /// </summary>
    public SynthGroupItem selectedGroupItem
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return m_selectedGroupItem; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            m_selectedGroupItem = value;
            if (value != null && null != value.composeConf)
            {
                TryOnAvt(value.composeConf.CompoundID);
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void TryOnAvt(int itemId)
    {
        if (Item.IsItem(itemId))
        {
            return;
        }
        GUISynth ui = DynamicUI.GetInstance().SynthUI;
        if (ui != null && ui.IsActive())
        {
            ui.avatar.TryOnSynthAvt(itemId);
        }
    }

    /// <summary>
    /// 释放
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        selectedGroupItem = null;
        EvolutionMgr.GetInstance().Destroy();
        ClearAllRedData();
    }

    /// <summary>
    /// 销毁
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Compose);
        try
        {
            m_hasInitSynthData = false;
            m_synth_DaliyDataList.Clear();
            m_synth_ActivityDataList.Clear();
            m_synth_VIPDataList.Clear();
            m_synth_OtherDataList.Clear();

            m_dailyCountInfoDic.Clear();
            m_activeCountInfoDic.Clear();
            m_curChannel = SynthChannelType.Daliy;
            m_dailyVer = 0;
            m_activityVer = 0;
            m_selectedGroupItem = null;
            EvolutionMgr.GetInstance().Dispose();
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogEx("SynthMgr.cs Dispose err:" + e.Message);
        }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_CSReqComposeCondition(SynthChannelType channelType)
    {
        CSReqComposeInfo webMsg_CSReq = new CSReqComposeInfo();
        // Sends the channel as its byte value. Version is set only for Daily and Activity; other
        // channels leave it at the message's default.
        webMsg_CSReq.Type = (Byte)channelType;
        if (channelType == SynthChannelType.Daliy)
        {
            webMsg_CSReq.Version = m_dailyVer;
        }
        else if (channelType == SynthChannelType.Activity)
        {
            webMsg_CSReq.Version = m_activityVer;
        }
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(webMsg_CSReq);
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCComposeCondition(TBase _msg)
    {
        SCComposeCondition packet = (SCComposeCondition)_msg;
        m_dailyVer = packet.Version;
        m_dailyCountInfoDic = packet.Records;
        SetSynth_DaliyLimit(m_synth_DaliyDataList, packet.CondInfos);
        SetSynthPanelList(SynthChannelType.Daliy);
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSynth_DaliyLimit(List<SerialVO> list, Dictionary<int, ComposeCondInfo> limitDic)
    {
        Dictionary<int, ComposeCondInfo>.Enumerator it = limitDic.GetEnumerator();
        while (it.MoveNext())
        {
            KeyValuePair<int, ComposeCondInfo> kv = it.Current;
            SerialVO vo = GetSerialVOBySerialID(list, kv.Key);
            if (vo != null)
            {
                vo.limitMsg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString((MESSAGE_ID)kv.Value.CondMsgId);
            }
        }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Rec_SCActivityComposeInfo(TBase _msg)
    {
        SCActivityComposeInfo packet = (SCActivityComposeInfo)_msg;
        m_activityVer = packet.Version;
        m_activeCountInfoDic = packet.Records;
        SetSynth_ActivityLimit(m_synth_ActivityDataList, packet.ComposeInfos);
        SetSynthPanelList(SynthChannelType.Activity);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSynth_ActivityLimit(List<SerialVO> list, Dictionary<int, ActivityComposeInfo> limitDic)
    {
        if (list == null || limitDic == null)
        {
            return;
        }
        Dictionary<int, ActivityComposeInfo>.Enumerator it = limitDic.GetEnumerator();
        while (it.MoveNext())
        {
            KeyValuePair<int, ActivityComposeInfo> kv = it.Current;
            SerialVO vo = GetSerialVOBySerialID(list, kv.Key);
            if (vo != null)
            {
                vo.activityInfo = kv.Value;
                vo.limitMsg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString((MESSAGE_ID)kv.Value.CondInfo.CondMsgId);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Send_CSReqComposeItem(int itemId, int timeLimit)
    {
        CSReqComposeItem packet = new CSReqComposeItem();
        packet.ItemId = itemId;
        packet.ValidTimeType = (Byte)timeLimit;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(packet);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Recv_SCComposeItemSucc(TBase _msg)
    {
        SCComposeItemSucc packet = (SCComposeItemSucc)_msg;

        GUISynth synth = DynamicUI.GetInstance().SynthUI;
        if (synth != null)
        {
            synth.synthPanel.SynthSuccessHandler(m_curChannel);
            RefreshSynthAllRedState();
        }

        if(CommonDefines.IsRALVILORVersion())
        {
            RalvilorEventTrackMgr.Instance.Track(RalvilorCons.SYNTH_SYNTH, false);
        }
    }

    /// <summary>
    /// 得到相应资产数量
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetNumCount(IxbeLix.NumberType type)
    {
        int num = 0;
        switch (type)
        {
            case IxbeLix.NumberType.GOLD:
                num = Bag.Instance.Gold;
                break;
            case IxbeLix.NumberType.IB:
                num = Bag.Instance.Diamond;
                break;
            case IxbeLix.NumberType.FREE_IB:
                num = Bag.Instance.BindDiamond;
                break;
            default:
                num = 0;
                break;
        }
        return num;
    }


	//-------------------new start---------------------
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool ItemIsNewFlag(bool isFirst, NewFlagLogic.ENewFlagType type, int id)
	{
		bool isFlag = false;
		if (isFirst)
		{
			if (type == NewFlagLogic.ENewFlagType.COMPOSE)
			{
				if (m_composeNewDic != null && m_composeNewDic.ContainsKey(id))
				{
					NewFlagLogic.NewFlagData data1 = m_composeNewDic[id];
					if (data1 != null && data1.isFirstNew)
					{
						isFlag = true;
					}
				}
			}
			else if (type == NewFlagLogic.ENewFlagType.EVOLUTION)
			{
				if (m_evoNewDic != null && m_evoNewDic.ContainsKey(id))
				{
					NewFlagLogic.NewFlagData data2 = m_evoNewDic[id];
					if (data2 != null && data2.isFirstNew)
					{
						isFlag = true;
					}
				}
			}
			else if (type == NewFlagLogic.ENewFlagType.COLORDIY)
			{
				if (m_colorDIYNewDic != null && m_colorDIYNewDic.ContainsKey(id))
				{
					NewFlagLogic.NewFlagData data3 = m_colorDIYNewDic[id];
					if (data3 != null && data3.isFirstNew)
					{
						isFlag = true;
					}
				}
			}
		}
		else
		{
			if (type == NewFlagLogic.ENewFlagType.COMPOSE)
			{
				if (m_composeNewDic != null && m_composeNewDic.ContainsKey(id))
				{
					NewFlagLogic.NewFlagData data4 = m_composeNewDic[id];
					if (data4 != null && data4.isNew)
					{
						isFlag = true;
					}
				}
			}
			else if (type == NewFlagLogic.ENewFlagType.EVOLUTION)
			{
				if (m_evoNewDic != null && m_evoNewDic.ContainsKey(id))
				{
					NewFlagLogic.NewFlagData data5 = m_evoNewDic[id];
					if (data5 != null && data5.isNew)
					{
						isFlag = true;
					}
				}
			}
			else if (type == NewFlagLogic.ENewFlagType.COLORDIY)
			{
				if (m_colorDIYNewDic != null && m_colorDIYNewDic.ContainsKey(id))
				{
					NewFlagLogic.NewFlagData data6 = m_colorDIYNewDic[id];
					if (data6 != null && data6.isNew)
					{
						isFlag = true;
					}
				}
			}
		}
		return isFlag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdataNewflagDataToNew()
	{
		if (m_isHaveLoaderDic)
		{
			return;
		}
		Dictionary<int, NewFlagLogic.NewFlagData> tempCompose = new Dictionary<int, NewFlagLogic.NewFlagData>();
		AddComposeDataToDic(tempCompose, m_synth_DaliyDataList);
		AddComposeDataToDic(tempCompose, m_synth_ActivityDataList);
		AddComposeDataToDic(tempCompose, m_synth_VIPDataList);
		AddComposeDataToDic(tempCompose, m_synth_OtherDataList);
		NewFlagLogic.GetInstance().SavaNewFlagData(NewFlagLogic.ENewFlagType.COMPOSE, tempCompose);

		Dictionary<int, NewFlagLogic.NewFlagData> tempEvo = new Dictionary<int, NewFlagLogic.NewFlagData>();
		AddToEvoDataToDic(tempEvo, m_evoMap);
		NewFlagLogic.GetInstance().SavaNewFlagData(NewFlagLogic.ENewFlagType.EVOLUTION, tempEvo);

		Dictionary<int, NewFlagLogic.NewFlagData> tempColorDIY = new Dictionary<int, NewFlagLogic.NewFlagData>();
		AddToColorDIYDataToDic(tempColorDIY, m_colorDic);
		NewFlagLogic.GetInstance().SavaNewFlagData(NewFlagLogic.ENewFlagType.COLORDIY, tempColorDIY);

		m_isHaveLoaderDic = true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddToEvoDataToDic(Dictionary<int, NewFlagLogic.NewFlagData> dic ,List<NewEvolve> arrayData)
	{
		int nowTime = GlobalValue.ServerSysTime;
		if (dic == null)
		{
			dic = new Dictionary<int, NewFlagLogic.NewFlagData>();
		}
		if (arrayData != null && arrayData.Count > 0)
		{
			for (int i = 0; i < arrayData.Count; i++)
			{
				NewEvolve tempData = arrayData[i];
				if (tempData != null && tempData.NewFlag == 1)
				{
					NewFlagLogic.NewFlagData newFlagData = new NewFlagLogic.NewFlagData();
					newFlagData.id = tempData.ID;
					newFlagData.type = NewFlagLogic.ENewFlagType.EVOLUTION;
					newFlagData.startTime = nowTime;
					newFlagData.endTime = tempData.NewTime + nowTime;
					dic.Add(newFlagData.id, newFlagData);
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddToColorDIYDataToDic(Dictionary<int, NewFlagLogic.NewFlagData> dic ,List<AvatarDIY> arrayData)
	{
		int nowTime = GlobalValue.ServerSysTime;
		if (dic == null)
		{
			dic = new Dictionary<int, NewFlagLogic.NewFlagData>();
		}
		if (arrayData != null && arrayData.Count > 0)
		{
			for (int i = 0; i < arrayData.Count; i++)
			{
				AvatarDIY tempData = arrayData[i];
				if (tempData != null && tempData.NewFlag == 1)
				{
					NewFlagLogic.NewFlagData newFlagData = new NewFlagLogic.NewFlagData();
					newFlagData.id = tempData.ID;
					newFlagData.type = NewFlagLogic.ENewFlagType.COLORDIY;
					newFlagData.startTime = nowTime;
					newFlagData.endTime = tempData.NewTime + nowTime;
					dic.Add(newFlagData.id, newFlagData);
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void AddComposeDataToDic(Dictionary<int, NewFlagLogic.NewFlagData> dic ,List<SerialVO> arrayData )
	{
		int nowTime = GlobalValue.ServerSysTime;
		if (dic == null)
		{
			dic = new Dictionary<int, NewFlagLogic.NewFlagData>();
		}
		if (arrayData != null && arrayData.Count > 0)
		{
			for (int i = 0; i < arrayData.Count; i++)
			{
				SerialVO data1 = arrayData [i];
				if (data1 == null )
				{
					continue;
				}
				List<ComposeConf> dataArrayData = data1.confList;
				if (dataArrayData == null || dataArrayData.Count == 0)
				{
					continue;
				}
				for (int j = 0; j < dataArrayData.Count; j++)
				{
					ComposeConf tempData0 = dataArrayData[j];
					
					if (tempData0 != null && tempData0.NewFlag == 1)
					{
						NewFlagLogic.NewFlagData newFlagData = new NewFlagLogic.NewFlagData();
						newFlagData.id = tempData0.ID;
						newFlagData.type = NewFlagLogic.ENewFlagType.COMPOSE;
						newFlagData.startTime = nowTime;
						newFlagData.endTime = tempData0.NewTime + nowTime;
						if (!dic.ContainsKey (newFlagData.id))
						{
							dic.Add(newFlagData.id, newFlagData);
						}
					}
				}
			}
		}
	}

	//------------------小红点计算start-----------------------
	/// <summary>
	/// 刷新界面 合成 进化 染色红点状态
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshSynthAllRedState()
	{
		//刷新合成界面红点
		Update_m_Synth_ComposeShow();
		//刷新外部界面红点
		RefreshOutRedState();
	}

	/// <summary>
	/// 刷新全局红点状态，合成 进化 染色
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void RefreshOutRedState()
	{
		// Does nothing when the compose UI is not open.
		GUISynth ui = DynamicUI.GetInstance().SynthUI;
		if (ui != null)
		{
			ui.RefreshSynth_Evolution_ColoeDIYRedState();
		}
	}

	/// <summary>
	/// 得到合成外红点状态
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetOutSynth_redState()
	{
		bool state = false;
		state = state || Getm_synth_redState(SynthChannelType.Daliy);
		if (state)
		{
			return state;
		}
		state = state || Getm_synth_redState(SynthChannelType.Activity);
		if (state)
		{
			return state;
		}
		state = state || Getm_synth_redState(SynthChannelType.VIP);
		if (state)
		{
			return state;
		}
		state = state || Getm_synth_redState(SynthChannelType.Other);
		if (state)
		{
			return state;
		}
		return state;
	}

	//-----------------------new star 小红点状态计算-----
	/// <summary>
	/// 得到建筑那边红点
	/// </summary>
	/// <returns></returns>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetBuildingNewState()
	{
		return GetOutSynth_NewState(true) || GetOutEvolutionNewState(true) || GetOutColorDIYNewState(true);
	}

	/// <summary>
	/// 得到合成外红点状态
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetOutSynth_NewState(bool isFirst)
	{
		bool state = false;
		state = state || Get_synth_NewState(SynthChannelType.Daliy, isFirst);
		if (state)
		{
			return state;
		}
		state = state || Get_synth_NewState(SynthChannelType.Activity, isFirst);
		if (state)
		{
			return state;
		}
		state = state || Get_synth_NewState(SynthChannelType.VIP, isFirst);
		if (state)
		{
			return state;
		}
		state = state || Get_synth_NewState(SynthChannelType.Other, isFirst);
		if (state)
		{
			return state;
		}
		return state;
	}

	/// <summary>
	/// 得到进化外的状态
	/// </summary>
	/// <param name="isFirst"></param>
	/// <returns></returns>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetOutEvolutionNewState(bool isFirst)
	{
		bool state = false;
		if (m_evoMap != null && m_evoMap.Count > 0)
		{
			for (int i = 0; i < m_evoMap.Count; i++)
			{
				NewEvolve conf = m_evoMap[i];
				if (conf == null)
				{
					continue;
				}
				if (conf.NewFlatState(isFirst))
				{
					state = true;
					break;
				}
			}
		}

		return state;
	}

	/// <summary>
	/// 得到彩色diy那边状态
	/// </summary>
	/// <param name="isFirst"></param>
	/// <returns></returns>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetOutColorDIYNewState(bool isFirst)
	{
		bool state = false;
		if (m_colorDic != null && m_colorDic.Count > 0)
		{
			for (int i = 0; i < m_colorDic.Count; i++)
			{
				AvatarDIY conf = m_colorDic[i];
				if (conf == null)
				{
					continue;
				}
				if (conf.NewFlatState(isFirst))
				{
					state = true;
					break;
				}
			}
		}
		return state;
	}

	//new end


	/// <summary>
	/// 得到合成指定平道上的红点状态
	/// </summary>
	/// <returns></returns>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool Getm_synth_redState(SynthChannelType echannelType)
	{
		List<SerialVO> m_synth_ComposeArray = null;
		switch (echannelType)
		{
			case SynthChannelType.Daliy:
				m_synth_ComposeArray = m_synth_DaliyDataList;
				break;
			case SynthChannelType.Activity:
				m_synth_ComposeArray = m_synth_ActivityDataList;
				break;
			case SynthChannelType.VIP:
				m_synth_ComposeArray = m_synth_VIPDataList;
				break;
			case SynthChannelType.Other:
				m_synth_ComposeArray = m_synth_OtherDataList;
				break;
		}
		bool state = false;
		if (m_synth_ComposeArray == null || m_synth_ComposeArray.Count == 0)
		{
			return false;
		}

		for (int i = 0; i < m_synth_ComposeArray.Count; i++)
		{
			SerialVO conf = m_synth_ComposeArray[i];
			if (conf == null)
			{
				continue;
			}
			state = state || conf.RedState();
			if (state)
			{
				return state;
			}
		}

		return state;
	}

	/// <summary>
	/// 得到对应频道 new
	/// </summary>
	/// <param name="echannelType"></param>
	/// <returns></returns>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool Get_synth_NewState(SynthChannelType echannelType ,bool isFirst)
	{
		List<SerialVO> m_synth_ComposeArray = null;
		SynthChannelType eChannelType = echannelType;
		switch (eChannelType)
		{
		case SynthChannelType.Daliy:
			m_synth_ComposeArray = m_synth_DaliyDataList;
			break;
		case SynthChannelType.Activity:
			m_synth_ComposeArray = m_synth_ActivityDataList;
			break;
		case SynthChannelType.VIP:
			m_synth_ComposeArray = m_synth_VIPDataList;
			break;
		case SynthChannelType.Other:
			m_synth_ComposeArray = m_synth_OtherDataList;
			break;
		}
		bool state = false;
		if (m_synth_ComposeArray == null || m_synth_ComposeArray.Count == 0)
		{
			return false;
		}
		
		for (int i = 0; i < m_synth_ComposeArray.Count; i++)
		{
			SerialVO conf = m_synth_ComposeArray[i];
			if (conf == null)
			{
				continue;
			}
			state = state || conf.NewFlagState(isFirst);
			if (state)
			{
				return state;
			}
		}
		
		return state;
	}

	//---------------------------end--------------------
}
