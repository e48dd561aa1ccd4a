/*
 * Receives JSON result strings from the native SDK plugin, one public method per kind of result,
 * and turns each into a call on RalvilorChannelLogic, ShareManager, FBMgr, EventMgr or
 * AndroidPermissionGranter. Most handlers parse with LitJson, read the return code, and act only
 * on the success or fail code, so any other code is logged and otherwise ignored. Parse failures
 * are caught and logged rather than thrown. The two friend-fetch handlers set their own done flag
 * on FBMgr before parsing and call requestFBFriendsDone afterwards, so FBMgr hears back even when
 * the string cannot be parsed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// C#与android插件回调函数.
/// </summary>
class RalvilorCallback : MonoBehaviour
{
	//efun登录回调
	public void OnRalvilorLoginCallback(string jsonstr)
	{
		#region 现在的回调
		ClientLog.Instance.LogEx("OnRalvilorLoginCallback");
		// info stays null when parsing fails, which skips the success branch below, so a malformed
		// login string starts no login.
		RalvilorLoginInfo info = null;
		try {
			info = LitJson.JsonMapper.ToObject<RalvilorLoginInfo>(jsonstr);
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor login error: " + exc.Message);
		}
		if(info != null) {
			string resultcode = info.ralvilor_returncode;
			// Two success codes are accepted for login, while the other callbacks accept only
			// RALVILOR_SUCCESS.
			if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultcode) || Equals(RalvilorCons.RALVILOR_SUCCESS_A, resultcode)) {
				//登录成功
				RalvilorChannelLogic.Instance.SaveLoginInfo(info);
				// SaveLoginInfo runs first, so the login info is already stored when
				// OnStartLoginClick begins the channel login with empty strings and 0.
				GlobalScriptInstanceMgr.Instance._ClientLogin.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_CHANNEL, string.Empty, string.Empty, 0);
			}
		}
		#endregion
	}

	//efun分享回调
	public void onRalvilorShareCallback(string jsonstr)
	{
		ClientLog.Instance.LogEx("onRalvilorShareCallback---> " + jsonstr);
		#region 现在的回调
		try {
			LitJson.JsonData jdata = LitJson.JsonMapper.ToObject(jsonstr);
			if(jdata != null) {
				// A return code that is not a JSON string makes this cast throw; the catch below
				// logs it, and ShareManager then gets no result at all.
				string result = (string)jdata[RalvilorCons.RALVILOR_RETURNCODE];
				if(Equals(RalvilorCons.RALVILOR_SUCCESS, result)) {
					ClientLog.Instance.Log("Ralvilor share sucessed");
					// ShareManager gets true or false only for the two known codes; any other code
					// sends it nothing.
					ShareManager.m_Instance.FBShareCallBack(true);
				}
				else if(Equals(RalvilorCons.RALVILOR_FAIL, result)) {
					ClientLog.Instance.Log("Ralvilor share failed");
					ShareManager.m_Instance.FBShareCallBack(false);
				}
			}
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor share error: " + exc.Message);
		}
		#endregion
	}
	
	//efun支付回调
	public void onRalvilorPayCallback(string jsonstr)
	{
		ClientLog.Instance.LogEx("onRalvilorPayCallback---> " + jsonstr);
		#region 现在的回调
		try {
			LitJson.JsonData jdata = LitJson.JsonMapper.ToObject(jsonstr);
			if(jdata != null) {
				string result = (string)jdata[RalvilorCons.RALVILOR_RETURNCODE];
				// Payment results are only logged here; this handler passes nothing on to other
				// code.
				if(Equals(RalvilorCons.RALVILOR_SUCCESS, result)) {
					ClientLog.Instance.Log("Ralvilor payment successed");
				}
				else if(Equals(RalvilorCons.RALVILOR_FAIL, result)) {
					ClientLog.Instance.Log("Ralvilor payment failed");
				}
			}
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor payment error: " + exc.Message);
		}
		#endregion
	}
	
	//efun对话框回调
	public void onDialogCallback(string jsonstr)
	{
		ClientLog.Instance.LogEx("onDialogCallback---> " + jsonstr);
		#region 现在的回调
		try {
			LitJson.JsonData jdata = LitJson.JsonMapper.ToObject(jsonstr);
			if(jdata != null) {
				// Success maps to confirm and fail to cancel; any other code leaves the dialog
				// logic uncalled.
				string resultcode = (string)jdata[RalvilorCons.RALVILOR_RETURNCODE];
				if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultcode))				//确认
				{
					RalvilorChannelLogic.Instance.OnDialogComfirm();
				}
				else if(Equals(RalvilorCons.RALVILOR_FAIL, resultcode))				//取消
				{
					RalvilorChannelLogic.Instance.OnDialogCancel();
				}
			}
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor dialog error: " + exc.Message);
		}
		#endregion
	}
	
	//efun获取用户信息回调
	public void onGetUserProfileCallback(string jsonstr)
	{
		ClientLog.Instance.LogEx("onGetUserProfileCallback---> " + jsonstr);
		#region 现在的回调
		RalvilorFbUserInfo info = null;
		try {
			info = LitJson.JsonMapper.ToObject<RalvilorFbUserInfo>(jsonstr);
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor facebook info error:" + exc.Message);
		}
		if(info != null) {
			string resultcode = info.ralvilor_returncode;
			if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultcode)) {
				ClientLog.Instance.Log("Ralvilor getting info successed");
				ClientLog.Instance.LogEx("facebook user info ---> " + info.ralvilor_fb_gender + "   " 
												   + info.ralvilor_fbid + "    "
												    + info.ralvilor_fb_icon_uri + "    "
												   + info.ralvilor_fb_name + "    "
												   + info.ralvilor_returncode);
				
				// Only id, name, gender and icon are copied into the friend-info object handed to
				// SaveUserFBInfo; the return code is dropped.
				RalvilorFacebookFriendInfo ralvilorFBInfo = new RalvilorFacebookFriendInfo();
				ralvilorFBInfo.ralvilor_fbid = info.ralvilor_fbid;
				ralvilorFBInfo.ralvilor_fb_name = info.ralvilor_fb_name;
				ralvilorFBInfo.ralvilor_fb_gender = info.ralvilor_fb_gender;
				ralvilorFBInfo.ralvilor_fb_icon_uri = info.ralvilor_fb_icon_uri;
				
				RalvilorChannelLogic.Instance.SaveUserFBInfo(ralvilorFBInfo);				
			}
			else if(Equals(RalvilorCons.RALVILOR_FAIL, resultcode)) {
				ClientLog.Instance.Log("Ralvilor getting info failed");
			}
		}
		// This runs even when parsing failed or the code was fail, so an open invite UI asks for
		// friends after every profile callback.
		if(DynamicUI.GetInstance().FBInviteUI != null)
		{ 
			DynamicUI.GetInstance().FBInviteUI.requestFriends();
		}
		#endregion
	}
	
	//邀请好友回调
	public void onInviteFriendsCallback(string jsonstr)
	{
		ClientLog.Instance.LogEx("onInviteFriendsCallback---> " + jsonstr);
		#region 现在的回调
		RalvilorFriendList info = null;
		try {
			info = LitJson.JsonMapper.ToObject<RalvilorFriendList>(jsonstr);
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor facebook invitation error: " + exc.Message);
		}
		if(info != null) {
			string resultcode = info.ralvilor_returncode;
			if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultcode)) {
				List<RalvilorFacebookFriendInfo> iflist = info.ralvilor_fb_list;
				
				// The list is passed on before it is logged and can be null on success if the JSON
				// carried no list; the null check below only guards the logging.
				RalvilorChannelLogic.Instance.InviteFriendsCallback(true, iflist);
				if(iflist != null) {
					for(int idx = 0; idx < iflist.Count; idx ++) {
						RalvilorFacebookFriendInfo ralvilorInfo = iflist[idx];
						ClientLog.Instance.LogEx("The " + idx + "st invited friend's fbid ---> " + ralvilorInfo.ralvilor_fbid);
					}
				}
			}
			else if(Equals(RalvilorCons.RALVILOR_FAIL, resultcode)) {
				RalvilorChannelLogic.Instance.InviteFriendsCallback(false, null);
				ClientLog.Instance.Log("Facebook invitation failed");
			}
		}
		#endregion
	}
	
	//拉取可邀请的好友的回调
	public void onFetchInvitableFriendsfCallback(string jsonstr)
	{
		// The flag is set before parsing, so it is true even when the string is malformed.
		FBMgr.GetInstance().requestInvitableFriendsDone = true;
		ClientLog.Instance.LogEx("onFetchInvitableFriendsfCallback---> " + jsonstr);
		
		RalvilorFriendList info = null;
		try {
			info = LitJson.JsonMapper.ToObject<RalvilorFriendList>(jsonstr);
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor fetch facebook friends error: " + exc.Message);
		}
		if(info != null) {
			string resultcode = info.ralvilor_returncode;
			if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultcode)) {
				List<RalvilorFacebookFriendInfo> iflist = info.ralvilor_fb_list;
				
				RalvilorChannelLogic.Instance.Receive_FetchFriends(true, iflist);
				if(iflist != null) {
					for(int idx = 0, len = iflist.Count; idx < len; idx ++) {
						RalvilorFacebookFriendInfo ralvilorInfo = iflist[idx];
						ClientLog.Instance.LogEx("The " + idx + "st invitable friend ---> " +
												 ralvilorInfo.ralvilor_fbid + "    " +
												 ralvilorInfo.ralvilor_fb_icon_uri + "    " +
												 ralvilorInfo.ralvilor_fb_name);
					}					
				}
			}
			else if(Equals(RalvilorCons.RALVILOR_FAIL, resultcode)) {
				RalvilorChannelLogic.Instance.Receive_FetchFriends(false, null);
				ClientLog.Instance.Log("Fetching facebook friends failed");
			}
		}
		// Reached after parsing whatever the outcome, unless a logic call above throws; the
		// playing-friends handler ends the same way after setting its own flag.
		FBMgr.GetInstance().requestFBFriendsDone();
	}
	
	//拉取正在玩游戏的好友
	public void onFetchPlayingFriendsCallback(string jsonstr)
	{
		// Set first for the same reason as in the invitable-friends handler: FBMgr sees this flag
		// before requestFBFriendsDone at the end.
		FBMgr.GetInstance().requestPlayingFriendsDone = true;
		ClientLog.Instance.LogEx("onFetchPlayingFriendsCallback---> " + jsonstr);
		
		RalvilorFriendList info = null;
		try {
			info = LitJson.JsonMapper.ToObject<RalvilorFriendList>(jsonstr);
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor fetch playing facebook friends error: " + exc.Message);
		}
		if(info != null) {
			string resultcode = info.ralvilor_returncode;
			if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultcode)) {
				List<RalvilorFacebookFriendInfo> iflist = info.ralvilor_fb_list;
				
				RalvilorChannelLogic.Instance.Receive_FetchPlayingFriends(true, iflist);
				if(iflist != null) {
					for(int idx = 0, len = iflist.Count; idx < len; idx ++)	{
						RalvilorFacebookFriendInfo ralvilorInfo = iflist[idx];
						ClientLog.Instance.LogEx("The " + idx + "st playing friend ---> " + ralvilorInfo.ralvilor_fbid + "    " +
													   ralvilorInfo.ralvilor_fb_gender + "    " +
													   ralvilorInfo.ralvilor_fb_icon_uri + "    " +
													   ralvilorInfo.ralvilor_fb_name);
					}
				}
			}
			else if(Equals(RalvilorCons.RALVILOR_FAIL, resultcode)) {
				RalvilorChannelLogic.Instance.Receive_FetchPlayingFriends(false, null);
				ClientLog.Instance.Log("Fetching playing facebook friends failed");
			}
		}		
		FBMgr.GetInstance().requestFBFriendsDone();
	}
	
	//账号管理回调
	public void onAccountManagerCallback(string jsonstr)
	{
		ClientLog.Instance.LogEx("onLogoutCallback---> " + jsonstr);
		#region 现在的回调
		try {
			LitJson.JsonData jdata = LitJson.JsonMapper.ToObject(jsonstr);
			if(jdata != null) {
				string resultcode = (string)jdata[RalvilorCons.RALVILOR_RETURNCODE];
				if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultcode)) {
					// Only success restarts login; a fail code is ignored here, unlike the other
					// handlers, which log it.
					RalvilorChannelLogic.Instance.RestartLogin();
				}
			}
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor account manager error: " + exc.Message);
		}
		#endregion
	}
	
	//发消息回调
	public void onSendMessageCallback(string jsonstr)
	{
		ClientLog.Instance.LogEx("onSendMessageCallback---> " + jsonstr);
		#region 现在的回调
		RalvilorFriendList info = null;
		try {
			info = LitJson.JsonMapper.ToObject<RalvilorFriendList>(jsonstr);
		}
		catch(Exception exc) {
			ClientLog.Instance.LogError("Ralvilor fetch playing facebook friends error: " + exc.Message);
		}
		if(info != null) {
			string resultcode = info.ralvilor_returncode;
			if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultcode)) {
				List<RalvilorFacebookFriendInfo> iflist = info.ralvilor_fb_list;
				
				if(iflist != null) {
					for(int idx = 0, len = iflist.Count; idx < len; idx ++) {
						RalvilorFacebookFriendInfo ralvilorInfo = iflist[idx];
						ClientLog.Instance.LogEx("The " + idx + "st message-sended friend ---> " + ralvilorInfo.ralvilor_fbid);
					}
				}
				// Here the list is logged before the logic call, the reverse of the invite
				// handler; on fail the logic receives null instead of a list.
				RalvilorChannelLogic.Instance.RalvilorFackBookSendMessageCallback(true, iflist);
			}
			else if(Equals(RalvilorCons.RALVILOR_FAIL, resultcode)) {
				ClientLog.Instance.Log("Facebook sending message failed");
				RalvilorChannelLogic.Instance.RalvilorFackBookSendMessageCallback(false, null);
			}
		}
		#endregion
	}

	//替身用
	public void onReplayStartCallback(string resultCode)
	{
		ClientLog.Instance.LogEx("onReplayStartCallback---> " + resultCode);
		// The argument is a bare return code, not JSON, so it is compared directly; any other
		// value fires no event.
		if(Equals(RalvilorCons.RALVILOR_SUCCESS, resultCode))
		{
			EventMgr.Instance.FireEvent(EEventType.OnReplayStartCallback, null);
		}
	}

	//替身用
	public void onReplayStopCallback(string content)
	{
		ClientLog.Instance.LogEx("onReplayStopCallback");
		// Fires on every call; the content argument is only unused input.
		EventMgr.Instance.FireEvent(EEventType.OnRePlay, null);
	}
	
	/// <summary>
	/// Permissions
	/// </summary>
	public void onRequestPermissionFailed(string permission)
	{
		// Both permission handlers just forward to AndroidPermissionGranter; onLocationGranted
		// ignores its argument.
		AndroidPermissionGranter.OnRequestPermissionFailed(permission);
	}

	public void onLocationGranted(string content)
	{
		AndroidPermissionGranter.OnLocationGranted();
	}

}
