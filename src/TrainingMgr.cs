/*
 * Holds the player's training state from the server as a lazily created singleton and pushes it
 * into the training UI. UpdateInfo redraws from the cached state and then requests fresh data,
 * sending the last version received. Rec_SCTrainInfo replaces the whole cache and redraws.
 * Rec_SCTrainResultMsg and Rec_SCUpdateTrainCountInfo apply only the fields flagged as set.
 * Dispose closes the UI, resets the version to 0 and clears the job cache.
 */
using System.Collections.Generic;
using IxbeLix;
using DataTable;
public class TrainingMgr
{
	private static TrainingMgr m_instance;
	private int m_ver;
	private int m_trainingTimes;
	private int m_buyTimes;
	private int m_starLightLv;
	private StarLevel m_maxStarLightLevelConf;
	/// <summary>
	/// Keyed by the byte value of ETrainOccupation, as GetJobData shows. Rec_SCTrainInfo swaps in
	/// the message's own map, which is why readers check it for null.
	/// </summary>
	private Dictionary<byte, TrainOccupationData> m_jobProcessCacheDic = new Dictionary<byte, TrainOccupationData>();
	public int buyTimes
	{
		get
		{
			return m_buyTimes;
		}
	}
	public int trainingTimes
	{
		get
		{
			return m_trainingTimes;
		}
		set
		{
			m_trainingTimes = value;
		}
	}
	public StarLevel maxStarLvConf
	{
		get
		{
			return m_maxStarLightLevelConf;
		}
	}
	public TrainingMgr()
	{
	}
	public static TrainingMgr GetInstance()
	{
		if (m_instance == null)
		{
			m_instance = new TrainingMgr();
			// The max star level entry is computed only here, on first creation, so the star light
			// table must already be loaded by then.
			m_instance.GetMaxStarLightLevel();
		}
		return m_instance;
	}
	/// <summary>
	/// Keeps the first entry whose Level is strictly above every earlier one. For levels 3, 5, 5
	/// the first 5 wins. Entries with Level 0 or below are never chosen, so the result stays unset
	/// if no entry exceeds 0.
	/// </summary>
	public void GetMaxStarLightLevel()
	{
		int num = 0;
		StarLevelArray mStarLightLevelMap = DataLoader.GetInstance().mStarLightLevelMap;
		if (mStarLightLevelMap != null && mStarLightLevelMap.VStarLevel != null)
		{
			int i = 0;
			int count = mStarLightLevelMap.VStarLevel.Count;
			for (; i < count; i++)
			{
				StarLevel starLevel = mStarLightLevelMap.VStarLevel[i];
				if (starLevel != null && starLevel.Level > num)
				{
					num = starLevel.Level;
					m_maxStarLightLevelConf = starLevel;
				}
			}
		}
	}
	public void ShowUI()
	{
		// Every other UI is torn down before the training screen opens as the main UI.
		DynamicUI.GetInstance().DestroyAllUI();
		DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Trainning, GUIBase.EUIShowType.Main);
	}
	public void UpdateInfo()
	{
		// Cached values show at once, and Rec_SCTrainInfo redraws when the server replies.
		SetTrainingInfo();
		Send_CSReqTrainInfo();
	}
	private void SetTrainingInfo()
	{
		GUITraining trainingUI = DynamicUI.GetInstance().TrainingUI;
		if (trainingUI != null)
		{
			trainingUI.SetStarLightLv(m_starLightLv);
			trainingUI.RefreshTrainingTimes();
			trainingUI.UpdateJobProcess(m_jobProcessCacheDic);
		}
	}
	public void Dispose()
	{
		DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.Trainning);
		m_ver = 0;
		if (m_jobProcessCacheDic != null)
		{
			m_jobProcessCacheDic.Clear();
		}
	}
	public void Send_CSReqTrainInfo()
	{
		CSReqTrainInfo cSReqTrainInfo = new CSReqTrainInfo();
		// This is 0 at start and after Dispose, otherwise the version from the last SCTrainInfo.
		cSReqTrainInfo.Version = m_ver;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqTrainInfo);
	}
	public void Rec_SCTrainInfo(Thrift.Protocol.TBase _msg)
	{
		SCTrainInfo sCTrainInfo = (SCTrainInfo)_msg;
		m_ver = sCTrainInfo.Version;
		m_starLightLv = sCTrainInfo.StarLvl;
		m_trainingTimes = sCTrainInfo.TodayLeftTrainCount;
		m_buyTimes = sCTrainInfo.TodayBuyTrainCount;
		m_jobProcessCacheDic = sCTrainInfo.OccuptionDatas;
		SetTrainingInfo();
	}
	public void Send_CSReqStartTrain(byte type)
	{
		CSReqStartTrain cSReqStartTrain = new CSReqStartTrain();
		cSReqStartTrain.Occupation = type;
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSReqStartTrain);
	}
	public void Rec_SCTrainResultMsg(Thrift.Protocol.TBase _msg)
	{
		SCTrainResultMsg sCTrainResultMsg = (SCTrainResultMsg)_msg;
		if (sCTrainResultMsg == null)
		{
			return;
		}
		GUITraining trainingUI = DynamicUI.GetInstance().TrainingUI;
		if (trainingUI != null)
		{
			trainingUI.TrainingCourseSuccess(sCTrainResultMsg);
		}
		// Star level is applied, both locally and on the player, only when the server flagged it
		// as set.
		if (sCTrainResultMsg.__isset.starLvl)
		{
			m_starLightLv = sCTrainResultMsg.StarLvl;
			PlayerControl.GetInstance().ControlPlayer.SetStarLightLevel(sCTrainResultMsg.StarLvl);
			PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo.StarLightLvl = sCTrainResultMsg.StarLvl;
		}
		// Star lights are the sum of Level over the cached occupations, for example levels 2, 3
		// and 0 give 5. This message does not refresh that cache.
		int num = 0;
		if (m_jobProcessCacheDic != null)
		{
			foreach (TrainOccupationData current in m_jobProcessCacheDic.Values)
			{
				if (current != null)
				{
					num += current.Level;
				}
			}
		}
		PlayerControl.GetInstance().ControlPlayer.SetStarLights(num);
		PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo.StarLights = num;
		PushGradeManager.GetInstance.CheckForPushGrade(PushGradeType.StarLevel, sCTrainResultMsg);
	}
	public void Send_CSBuyTrainCount()
	{
		CSBuyTrainCount cSBuyTrainCount = new CSBuyTrainCount();
		GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(cSBuyTrainCount);
	}
	public void Rec_SCUpdateTrainCountInfo(Thrift.Protocol.TBase _msg)
	{
		SCUpdateTrainCountInfo sCUpdateTrainCountInfo = (SCUpdateTrainCountInfo)_msg;
		// A count the server did not flag keeps its previous value.
		if (sCUpdateTrainCountInfo.__isset.todayLeftTrainCount)
		{
			m_trainingTimes = sCUpdateTrainCountInfo.TodayLeftTrainCount;
		}
		if (sCUpdateTrainCountInfo.__isset.todayBuyTrainCount)
		{
			m_buyTimes = sCUpdateTrainCountInfo.TodayBuyTrainCount;
		}
		GUITraining trainingUI = DynamicUI.GetInstance().TrainingUI;
		if (trainingUI != null)
		{
			trainingUI.RefreshTrainingTimes();
		}
	}
	public TrainOccupationData GetJobData(ETrainOccupation jobType)
	{
		byte key = (byte)jobType;
		if (m_jobProcessCacheDic != null && m_jobProcessCacheDic.ContainsKey(key))
		{
			return m_jobProcessCacheDic[key];
		}
		// Null also covers an occupation the server sent no data for.
		return null;
	}
}
