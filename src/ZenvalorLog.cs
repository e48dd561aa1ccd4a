/*
 * Builds analytics event records and sends them to two places. Activation, Update, LoginUI,
 * Identification and Load events are LitJson objects carrying the same device and network fields.
 * Each is serialized, unescaped by GetJsonStr, and handed to
 * ChannelSdkController.zenvalor_clientLog. Tutorial, photo-upload and performance events are
 * IxbeLix.CSClientLogMsg messages sent through the game network object. A lazily created singleton
 * holds the shared state: start timestamps paired between start and end calls, and per-field
 * caches that treat an empty string as "not yet fetched". Activation waits until
 * StartCheckSendActive arms a flag, and it is sent at most once per arming.
 */
using System;
using UnityEngine;
using System.Text;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using LitJson;

public class ZenvalorLog 
{
	// States Send_Update reports for the SDK information (GM command 7): at once, then after a short delay.
	public enum LOG_TYPE
	{
		SDK_FRIST = 0,
		SDK_FIRST_LITTLE_DELAYED = 1,
	}

	public const string REACH_UPDATE_TIME	= "reach_update_time";
	public const string UPDATE_STATUS		= "update_status";
	public const string UPDATE_TIME			= "update_time";
	public const string USE_TIME			= "use_time";


	/// <summary>
	/// Created on the first read of instance; every caller then shares the caches and timestamps
	/// kept below.
	/// </summary>
	private static ZenvalorLog _instance;	
	public static ZenvalorLog instance
	{  
		get{  
			if( _instance == null ) {
				_instance = new ZenvalorLog();
			}
			return _instance;
		}  
	}  

	#region private member field
	private string m_source_adlog;
	private string m_source_zenvalor_p1;
	/// <summary>
	/// Set by Send_Update(0) and read by its end states, so a start call must come first for
	/// use_time to be a duration.
	/// </summary>
	public long Update_Time_Start;
	public long Update_Time_End;
	public int Guide_Lv_Start = 0;
	public int Guide_Lv_End = 0;
	/// <summary>
	/// Set only by Send_Tutorial(0); later tutorial steps measure UseTime from it.
	/// </summary>
	public long Guide_Time_Start = 0;
	public long Guide_Time_End = 0;

	/// <summary>
	/// Read only by Send_Load, which reports the seconds elapsed since this stamp; if
	/// SetBeforRechGameMainTime was never called it stays 0.
	/// </summary>
	private long m_beforRechGameMainTime = 0; //以前到达游戏的时间

	/// <summary>
	/// Armed by StartCheckSendActive and cleared by the first Send_Activation that passes the flag
	/// check, which keeps activation to one send per arming.
	/// </summary>
	private bool m_bNeedSendActive = false;

	private Dictionary<string, string> m_propDic = new Dictionary<string, string>();
	#endregion

	#region interface
	/// <summary>
	/// Call this before Send_Load so that load_time_long measures from this moment.
	/// </summary>
	public void SetBeforRechGameMainTime()
	{
		m_beforRechGameMainTime = ConvertDateTimeInt(System.DateTime.Now);
	}

	/// <summary>
	/// Inserts the pair, or overwrites the value when the key already exists, so repeated keys
	/// never throw.
	/// </summary>
	public void SetProp(string pProp, string pValue)
	{
		if (!m_propDic.ContainsKey(pProp))
		{
			m_propDic.Add(pProp, pValue);
		}
		else
		{
			m_propDic[pProp] = pValue;
		}
	}

	public void Send_Activation()
	{
		// A direct call made before StartCheckSendActive, or after a send has already run, does
		// nothing.
		if (!m_bNeedSendActive)
		{
			return;
		}	
		// The flag is cleared before the build check, so on other builds the timer's later checks
		// also stop calling this method.
		m_bNeedSendActive = false;
		if (!CommonDefines.IsZENVALORIOSVersion() && !CommonDefines.isZenvalorAndroidVersion())
			return;
		try
		{
			JsonData jd = new JsonData();
			jd["project"]			= ZenvaLorChannelLogic.Instance.mJF_GAMEID;
			jd["ipv6"]				= GetIPV6();
			jd["device_model"]		= GetDeviceModel();
			jd["os_name"]			= GetOsName();
			jd["os_ver"]			= GetOsVer();
			jd["mac_addr"]			= GetMac();
			jd["source"]			= m_source_zenvalor_p1;
			jd["type"]				= "Activation";
			jd["udid"]				= ChannelSdkController.zenvalor_getUdid();
			jd["app_channel"]		= ChannelSdkController.zenvalor_getAppChannel();	
			jd["app_ver"]			= CommonHeader.PUBLISH_VERSION_BUILD;
			jd["active_time"]		= GetTimeStamp();
			jd["ip"]				= GetIp4();

			string tempstr1 = jd.ToJson();
			// LitJson escapes characters in the output; GetJsonStr turns those escapes back into
			// characters before the string reaches the SDK.
			tempstr1 = GetJsonStr(tempstr1);
			ChannelSdkController.zenvalor_clientLog(tempstr1);
		}
		catch (Exception ex){
			Debug.LogError("zenvalorlog Error: " + ex.Message);
		}
	}

	/// <summary>
	/// Arms the flag and registers CheckSendActiveEvent with EventMgr using 5000 and true; the
	/// handler only sends while the flag is still set.
	/// </summary>
	public void StartCheckSendActive()
	{
		m_bNeedSendActive = true;
		EventMgr.Instance.PushTimeEvent(CheckSendActiveEvent, null, 5000, true);
	}

	private void CheckSendActiveEvent(object objParam)
	{
		if (m_bNeedSendActive)
		{
			Send_Activation();
		}
	}

	/// <summary>
	/// Only the Zenvalor iOS or Android builds report to the channel SDK.
	/// </summary>
	private bool isNeedLog()
	{
		if(!(CommonDefines.IsZENVALORIOSVersion() || CommonDefines.isZenvalorAndroidVersion() == true))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Send 0 first, then 1 or -1 when the update ends; any other value adds no use_time field.
	/// </summary>
	public void Send_Update(int pState) // 0:开始 ，1:成功 ,-1:失败
	{
		if(!isNeedLog())
		{
			return ;
		}
		try{
			JsonData jd = new JsonData();
			jd["project"]			= ZenvaLorChannelLogic.Instance.mJF_GAMEID;
			jd["ip"]				= GetIp4();
			jd["ipv6"]				= GetIPV6();
			
			jd["device_model"]		= GetDeviceModel();
			jd["os_name"]			= GetOsName();
			jd["os_ver"]			= GetOsVer();
			jd["mac_addr"]			= GetMac();
			jd["source"]			= m_source_zenvalor_p1;
			
			jd["type"]				= "Update";
			jd["udid"]				= ChannelSdkController.zenvalor_getUdid();
			jd["app_channel"]		= ChannelSdkController.zenvalor_getAppChannel();	
			jd["app_ver"]			= CommonHeader.PUBLISH_VERSION_BUILD;
			
			// Concatenating with an empty string turns the state into its text, for example -1
			// becomes "-1".
			jd[ UPDATE_STATUS ]		= "" + pState;
			jd[ UPDATE_TIME ]		= GetTimeStamp();
			jd["network"]			= GetNetType();
			if(pState == 0)
			{
				Update_Time_Start	= ConvertDateTimeInt(System.DateTime.Now);
				jd[ USE_TIME ]		= "0";
			}else if(pState == 1){
				// Example: a start at 1000 and a success at 1045 report use_time "45"; without a
				// start call, Update_Time_Start is 0 and the value equals the current timestamp.
				long lastUseTime	= ConvertDateTimeInt(System.DateTime.Now) - Update_Time_Start;
				jd[ USE_TIME ]		= ""+lastUseTime;
			}else if(pState == -1){
				long lastUseTime	= ConvertDateTimeInt(System.DateTime.Now) - Update_Time_Start;
				jd[ USE_TIME ]		= ""+lastUseTime;
			}
			// Every state reports the start stamp, so a start record and its end record share the
			// same reach_update_time.
			jd[ REACH_UPDATE_TIME ]	= ""+Update_Time_Start;
			
			string tempstr1 = jd.ToJson();
			tempstr1 = GetJsonStr(tempstr1);
			// The game's own client log receives the same unescaped string that goes to the SDK.
			ClientLog.Instance.LogEx(tempstr1);
			ChannelSdkController.zenvalor_clientLog(tempstr1);
		}
		catch (Exception ex){
			Debug.LogError("zenvalorlog Error: " + ex.Message);
		}
	}

	public void Send_LoginUI()
	{
		if(!isNeedLog())
		{
			return ;
		}
		try{
			JsonData jd = new JsonData();
			jd["project"]			= ZenvaLorChannelLogic.Instance.mJF_GAMEID;
			jd["ip"]				= GetIp4();
			jd["ipv6"]				= GetIPV6();
			
			jd["device_model"]		= GetDeviceModel();
			jd["os_name"]			= GetOsName();
			jd["os_ver"]			= GetOsVer();
			jd["mac_addr"]			= GetMac();
			jd["source"]			= m_source_zenvalor_p1;
			
			jd["type"]				= "LoginUI";
			jd["udid"]				= ChannelSdkController.zenvalor_getUdid();
			jd["app_channel"]		= ChannelSdkController.zenvalor_getAppChannel();	
			jd["app_ver"]			= CommonHeader.PUBLISH_VERSION_BUILD;
			jd["network"]			= GetNetType();
			jd["reach_login_time"]	= GetTimeStamp();

			string tempstr1 = jd.ToJson();
			// Here the client log is written before GetJsonStr runs, so it receives the
			// still-escaped JSON.
			ClientLog.Instance.LogEx(tempstr1);
			tempstr1 = GetJsonStr(tempstr1);
			ChannelSdkController.zenvalor_clientLog(tempstr1);
		}
		catch (Exception ex){
			Debug.LogError("zenvalorlog Error: " + ex.Message);
		}
	}

	public void Send_Identification()
	{
		if(!isNeedLog())
		{
			return ;
		}
		try{
			JsonData jd = new JsonData();
			jd["project"]			= ZenvaLorChannelLogic.Instance.mJF_GAMEID;
			jd["ip"]				= GetIp4();
			jd["ipv6"]				= GetIPV6();
			
			jd["device_model"]		= GetDeviceModel();
			jd["os_name"]			= GetOsName();
			jd["os_ver"]			= GetOsVer();
			jd["mac_addr"]			= GetMac();
			jd["source"]			= m_source_zenvalor_p1;
			
			jd["type"]				= "Identification";
			jd["udid"]				= ChannelSdkController.zenvalor_getUdid();
			jd["app_channel"]		= ChannelSdkController.zenvalor_getAppChannel();	
			jd["app_ver"]			= CommonHeader.PUBLISH_VERSION_BUILD;
			
			// Built directly from ConvertDateTimeInt; the result is the same number GetTimeStamp
			// would return.
			jd["reach_login_time"]	= "" + ConvertDateTimeInt(System.DateTime.Now);
			jd["account_id"]		= GetAcountID();
			jd["network"]			= GetNetType();
			
			string tempstr1 = jd.ToJson();
			tempstr1 = GetJsonStr(tempstr1);
			ClientLog.Instance.LogEx(tempstr1);
			ChannelSdkController.zenvalor_clientLog(tempstr1);
		}
		catch (Exception ex){
			Debug.LogError("zenvalorlog Error: " + ex.Message);
		}
	}	

	public void Send_Load()
	{	
		if(!isNeedLog())
		{
			return ;
		}
		try{
			JsonData jd = new JsonData();
			jd["project"]			= ZenvaLorChannelLogic.Instance.mJF_GAMEID;
			jd["ip"]				= GetIp4();
			jd["ipv6"]				= GetIPV6();

			jd["device_model"]		= GetDeviceModel();
			jd["os_name"]			= GetOsName();
			jd["os_ver"]			= GetOsVer();
			jd["mac_addr"]			= GetMac();
			jd["source"]			= m_source_zenvalor_p1;
		
			jd["type"]				= "Load";
			jd["udid"]				= ChannelSdkController.zenvalor_getUdid();
			jd["app_channel"]		= ChannelSdkController.zenvalor_getAppChannel();	
			jd["app_ver"]			= CommonHeader.PUBLISH_VERSION_BUILD;

			jd["account_id"]		= GetAcountID();
			jd["network"]			= GetNetType();

			jd["old_accountid"]		= string.Empty;
			// Example: SetBeforRechGameMainTime at 1000 and Send_Load at 1012 give "12".
			jd["load_time_long"]	= "" + (ConvertDateTimeInt(System.DateTime.Now) - m_beforRechGameMainTime);
			jd["reach_game_time"]	= "" + GetTimeStamp();

			string tempstr1 = jd.ToJson();
			tempstr1 = GetJsonStr(tempstr1);
			ClientLog.Instance.LogEx(tempstr1);
			ChannelSdkController.zenvalor_clientLog(tempstr1);
		}
		catch (Exception ex){
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
	}	

	/// <summary>
	/// Unlike the other senders, this does not check isNeedLog, so it sends on every build.
	/// </summary>
	public void Send_Tutorial(int pState, int pGuideID)
	{
		try{
			if(pState == 0)	//开始
			{
				// The level and time at the start step are kept so that later steps report them as
				// the begin values.
				Guide_Time_Start = ConvertDateTimeInt(System.DateTime.Now);
				Guide_Lv_Start = PlayerControl.GetInstance().ControlPlayer.Level;
			}
			// Computed for every step; at the start step it is about 0 and is replaced by 0 below.
			long temp_Guide_Time = ConvertDateTimeInt(System.DateTime.Now) - Guide_Time_Start;

			IxbeLix.CSClientLogMsg logMsg		= new IxbeLix.CSClientLogMsg();
			
			logMsg.GuildeLog						= new IxbeLix.GuildeLog();
			logMsg.GuildeLog.TutorialId				= "" + pGuideID;
			logMsg.GuildeLog.TutorialName			= "" + getGuideName(pGuideID);
			logMsg.GuildeLog.BeginRoleLevel			= Guide_Lv_Start;
			logMsg.GuildeLog.BeginTime				= Guide_Time_Start;
			logMsg.GuildeLog.Details				= "" + pGuideID;
			logMsg.GuildeLog.EndRoleLevel			= PlayerControl.GetInstance ().ControlPlayer.Level;
			logMsg.GuildeLog.StepType				= pState;
			// Example: start at 500 and a later step at 530 give UseTime 30.
			logMsg.GuildeLog.UseTime				= (pState == 0 ? 0 : temp_Guide_Time);

			// This message goes to the game server through the network object rather than to the
			// channel SDK.
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(logMsg);
		}
		catch (Exception ex){
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
	}

	public void Send_UpPhoto(string pAddres, EUploadPicType pReason)
	{
		if(!isNeedLog())
		{
			return ;
		}
		try{
			IxbeLix.CSClientLogMsg msgLog				= new IxbeLix.CSClientLogMsg();
			msgLog.UploadPhotoLog							= new IxbeLix.UploadPhotoLog();
			msgLog.UploadPhotoLog.Address					= pAddres;
			msgLog.UploadPhotoLog.Reason					= (int)pReason;
			// The source field is the text form of PrePhotoPickerEvent.FromWhere at the moment of
			// sending.
			msgLog.UploadPhotoLog.Source					= "" + PrePhotoPickerEvent.FromWhere;
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msgLog);
		}
		catch (Exception ex){
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
	}

	public void Send_Performance(bool pIsPerformance)
	{
		if(!isNeedLog())
		{
			return ;
		}
		try{
			IxbeLix.CSClientLogMsg		msgLog		= new IxbeLix.CSClientLogMsg();
			msgLog.PerformanceLog						= new IxbeLix.PerformanceLog();
			// The bool is sent as an int, 1 or 0; Scene is "1" while MatchRoom reports dancing,
			// otherwise "0".
			msgLog.PerformanceLog.Close					= (pIsPerformance ? 1 : 0);
			msgLog.PerformanceLog.Scene					= MatchRoom.Instance.IsDancing ? "1" : "0";
			msgLog.PerformanceLog.SceneId				= MatchRoom.Instance.RoomID;
			GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msgLog);
		}
		catch (Exception ex){
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
	}	
	#endregion
	#region model interface
	/// <summary>
	/// Each cache below uses string.Empty to mean "not fetched"; a lookup that returns empty is
	/// retried on the next call.
	/// </summary>
	private string m_cache_GetNetType = string.Empty;
	private string m_cache_GetNetworkISP = string.Empty;
	private string m_cache_GetIp4 = string.Empty;
	private string m_GetDeviceModel = string.Empty;
	private string m_cache_GetOsVer = string.Empty;
	private string m_cache_macAdd = string.Empty;
	private string m_cache_isroot = string.Empty;

	public string GetAcountID()
	{
		return GlobalValue.GetAccountId();
	}

	/// <summary>
	/// Returns the text before the first '@', for example "abc@host" gives "abc"; with no '@' it
	/// returns an empty string.
	/// </summary>
	public string GetUid()
	{
		string AccountId = GetAcountID();
		int index = AccountId.IndexOf ("@");
		if (index != -1) 
		{
			return AccountId.Substring(0, index);
		}
		return string.Empty;
	}

	/// <summary>
	/// Looks the guide up in the DataLoader tables and returns its title, or an empty string when
	/// no entry exists.
	/// </summary>
	public string getGuideName(int pGuideID)
	{
		NoviceGuideLimit tempNovieGuildLimit = DataLoader.GetInstance ().GetNoviceGuideLimit (pGuideID);
		if (tempNovieGuildLimit != null) {
			return tempNovieGuildLimit.GuideTitle;
		}
		return string.Empty;
	}

	/// <summary>
	/// Any platform other than Android or iPhone, including the editor, reports "pc".
	/// </summary>
	public string GetOsName()
	{
		if(Application.platform == RuntimePlatform.Android)
		{
			return "android";
		}
		else if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			return "ios";
		}
		return "pc";
	}
	
	public string GetDeviceModel()
	{
		try
		{
			if( m_GetDeviceModel != string.Empty )
			{
				return m_GetDeviceModel;
			}
			if(Application.platform == RuntimePlatform.Android)
			{
				// On Android the manufacturer, model and CPU strings from the SDK are joined with
				// '#', for example "A#B#C".
				m_GetDeviceModel = ChannelSdkController.zenvalor_getsysinfo("getMobileManufacturer") + "#" +
									ChannelSdkController.zenvalor_getsysinfo("getMobileModel") + "#" +
									ChannelSdkController.zenvalor_getsysinfo("getCpu");
				return m_GetDeviceModel;
			}
			else if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				// Nothing fills the cache on this branch, so on iPhone the method returns whatever
				// the cache holds, which starts as an empty string.
				return m_GetDeviceModel;
			}
			else
			{
				m_GetDeviceModel = "pc";
				return m_GetDeviceModel;
			}
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
		return string.Empty;
	}
	
	public string GetOsVer()
	{
		try
		{
			// The version string is fetched from the SDK once; after that the cached value is
			// returned until the singleton is gone.
			if( m_cache_GetOsVer != string.Empty )
			{
				return m_cache_GetOsVer;
			}
			else
			{
				m_cache_GetOsVer = ChannelSdkController.zenvalor_getsysinfo("getMobileVersion"); 
			}
			return m_cache_GetOsVer;
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
		return string.Empty; 
	}
	
	public string GetMac()
	{
		try
		{
			if( m_cache_macAdd != string.Empty )
			{
				return m_cache_macAdd;
			}
			else
			{
				// Only a non-empty result is kept, so the SDK is asked again on each call until it
				// returns something.
				m_cache_macAdd = ChannelSdkController.zenvalor_getsysinfo("getMacAddress");
			}
			return m_cache_macAdd;
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
		return string.Empty;
	}

	/// <summary>
	/// Seconds since the Unix epoch as decimal text; every JSON event uses this for its time
	/// fields.
	/// </summary>
	public string GetTimeStamp()
	{
		return ConvertDateTimeInt(System.DateTime.Now).ToString();
	}

	/// <summary>
	/// The local-time difference works out to Unix seconds: the UTC epoch is converted to local
	/// time and subtracted from a local time, and the fraction is truncated by the cast.
	/// </summary>
	private long ConvertDateTimeInt(System.DateTime time)
	{
		// Example: at UTC+8 this is 1970-01-01 08:00 local, so DateTime.Now minus it is the
		// seconds since the UTC epoch.
		System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)); // 当地时区
		return (long)(time - startTime).TotalSeconds; // 相差秒数
	}

	/// <summary>
	/// Once a type is found it is cached and returned on every later call, so a later switch
	/// between cellular and Wi-Fi is not reflected.
	/// </summary>
	public string GetNetType()
	{
		try
		{
			if( m_cache_GetNetType != string.Empty )
			{
				return m_cache_GetNetType;
			}
			// On cellular, Android builds ask the SDK for the network type, while other builds
			// report "4g"; a device with no connection gets an empty string and is checked again
			// on the next call.
			if(Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork) // 3g or Cellular
			{
				if (CommonDefines.isZenvalorAndroidVersion())
				{
					m_cache_GetNetType = ChannelSdkController.zenvalor_getsysinfo("ntNettype");
				}
				else
				{
					m_cache_GetNetType = "4g";
				}
			}
			else if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) // wifi
			{
				m_cache_GetNetType =  "wifi";
			}
			return m_cache_GetNetType;
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
		return string.Empty;
	}

	public string GetJsonStr( string pJson)
	{
		string str = System.Text.RegularExpressions.Regex.Unescape(pJson);			
		byte[] byteStr=System.Text.Encoding.UTF8.GetBytes(str);	
		str=System.Text.Encoding.UTF8.GetString(byteStr,0,byteStr.Length);
		return str;
	}

	#region new function
	public string GetNetworkISP ()
	{
		try
		{
			if( m_cache_GetNetworkISP != string.Empty )
			{
				return m_cache_GetNetworkISP;
			}
			// This asks the SDK's "getMobileIMSI" query, and the result is cached once it is
			// non-empty.
			m_cache_GetNetworkISP	= ChannelSdkController.zenvalor_getsysinfo("getMobileIMSI");
			return m_cache_GetNetworkISP;
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
		return string.Empty;
	}
	/// <summary>
	/// The local address, when known, replaces the outside address; Network.player.ipAddress is used
	/// only when neither is known. Once that value is non-empty, later calls return it without asking
	/// again.
	/// </summary>
	public string GetIp4()
	{
		try
		{
			if( m_cache_GetIp4 != string.Empty )
			{
				return m_cache_GetIp4;
			}
			if( GlobalScriptInstanceMgr.Instance._NetWork.MyOutNetIP != null )
			{
				m_cache_GetIp4 = GlobalScriptInstanceMgr.Instance._NetWork.MyOutNetIP;
			}
			string ip = GlobalScriptInstanceMgr.Instance._NetWork.GetLocalNetIP();
			if(!string.IsNullOrEmpty(ip))
			{
				m_cache_GetIp4 = ip;
			}
			if(string.IsNullOrEmpty(m_cache_GetIp4))
			{
				m_cache_GetIp4 = Network.player.ipAddress;
			}
			return m_cache_GetIp4;
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
		return string.Empty;
	}
	/// <summary>
	/// Returns the same Unity player address that GetIp4 falls back to; no separate IPv6 lookup is
	/// made.
	/// </summary>
	public string GetIPV6()
	{
		try
		{
			return Network.player.ipAddress;
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
			
		}
		return string.Empty;
	}
	/// <summary>
	/// Each SDK call is logged the first time and again whenever the previous answer was empty.
	/// </summary>
	public string GetIsRoot()
	{
		try
		{
			if( m_cache_isroot == string.Empty )
			{
				m_cache_isroot = ChannelSdkController.zenvalor_getsysinfo("getRoot");
				ClientLog.Instance.Log("GetIsRoot:" + m_cache_isroot);
			}
			return m_cache_isroot;
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
		return string.Empty;
	}
	/// <summary>
	/// Converts GetIsRoot's text to a short; empty or non-numeric text gives 0, for example "1"
	/// gives 1 and "yes" gives 0.
	/// </summary>
	public short GetIsRootInt()
	{
		try
		{
			string isroot = GetIsRoot();
			if( string.IsNullOrEmpty(isroot) )
			{
				return 0;
			}
			else
			{
				short temp = 0;
				// When TryParse fails it sets temp to 0, which is the value returned in that case.
				short.TryParse (isroot, out temp);
				return temp;
			}
		}
		catch (Exception ex)
		{
			Debug.LogError("zenvalorlog Error : " + ex.Message);
		}
		return 0;
	}
	#endregion
#endregion
}
