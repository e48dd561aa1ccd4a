/*
 * Receives JSON callback messages from the native channel SDK, reads their callbackType, code and
 * data fields, and hands each known type to a handler. The handlers change shared flags on the
 * ZenvaLorChannelLogic singleton (IsInited, IsLogOut, IsChannelLogined), reset the login UI
 * through reLogoin, pass orders to RechargeSystem, pass share results to ShareManager, and can
 * quit the application. Order matters for login: OnLogoutDone sets IsLogOut, and the next
 * OnLoginDone reads it before doing anything else. Most handlers also echo a line through log,
 * which writes to the Unity console and sends the text up the GameObject hierarchy.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using GUIDefines;
using LitJson;

namespace BrivoRix.Unity3d
{
    /// <summary>
    /// ExecuteInEditMode lets Unity run this component's callbacks in the editor as well.
    /// DisallowMultipleComponent stops a second copy being added to the same GameObject.
    /// </summary>
    [ExecuteInEditMode]
    [DisallowMultipleComponent]
    public class SdkU3dCallbackMessage : MonoBehaviour
    {
        void Start()
        {
        }

        //回调
        public void OnSdkMsgCallback(string jsonstr)
        {
            // Every raw payload is logged at error level before parsing, whatever its type.
            ClientLog.Instance.LogError("CallbackMessage:" + jsonstr);

            // JsonMapper.ToObject throws on a malformed string, and nothing here catches it, so
            // nothing is dispatched for that message.
            JsonData json = JsonMapper.ToObject(jsonstr);

            // The explicit casts need callbackType to be a JSON string and code a JSON int.
            // LitJson throws InvalidCastException for any other kind.
            string callbackType = (string)json["callbackType"];
            int code = (int)json["code"];
            JsonData data = null;
            // data stays untyped here, and each case below casts it to the shape its handler
            // expects: a string, a bool, or raw JsonData for orders.
            data = json["data"];

            ClientLog.Instance.LogEx("sharesdk___typejson____" + callbackType);
            ClientLog.Instance.LogEx("sharesdk___callbacktype2____" + NtSdkCallbackType.OnShare);
            ClientLog.Instance.LogEx("sharejson__and__callBack___" + (callbackType == NtSdkCallbackType.OnShare));

            // Types whose case has an empty body, and types with no case at all, are dropped after
            // the logging above.
            switch (callbackType)
            {
                case NtSdkCallbackType.OnFinishInit:
                    OnFinishInit(code, (string)data);
                    break;
                case NtSdkCallbackType.OnLoginDone:
                    OnLoginDone(code, (string)data);
                    break;
                case NtSdkCallbackType.OnLogoutDone:
                    OnLogoutDone(code, (string)data);
                    break;
                case NtSdkCallbackType.OnLeaveSdk:
                    OnLeaveSdk(code, (string)data);
                    break;
                case NtSdkCallbackType.OnOrderCheck:
                    // Order data is passed without a cast because NtOrderInfo.FromJsonData parses
                    // the whole JSON object.
                    OnOrderCheck(code, data);
                    break;
                case NtSdkCallbackType.OnContinue:
                    OnContinue(code, (string)data);
                    break;
                case NtSdkCallbackType.OnExitView:
                    OnExitView(code, (string)data);
                    break;
                case NtSdkCallbackType.OnQueryFriendList:
                    break;
                case NtSdkCallbackType.OnQueryAvailablesInvitees:
                    break;
                case NtSdkCallbackType.OnQueryMyAccount:
                    break;
                case NtSdkCallbackType.OnApplyFriend:
                    break;
                case NtSdkCallbackType.OnExitViewFailed:
                    // When the SDK's exit view fails, the game opens its own exit dialog instead
                    // of quitting.
                    ZenvaLorChannelLogic.Instance.OpenExitMessageBox();
                    break;
                case NtSdkCallbackType.OnIsDarenUpdated:
                    // The bool cast needs data to be a JSON boolean. A string such as "true"
                    // throws here.
                    OnIsDarenUpdated(code, (bool)data);
                    break;
                case NtSdkCallbackType.OnQueryRank:
                    break;
                case NtSdkCallbackType.OnShare:
                    ClientLog.Instance.LogEx("Enter share CallBack0");
                    OnShare(code, (bool)data);
                    break;
                case NtSdkCallbackType.OnReceivedNotification:
                    OnReceivedNotification(code, (bool)data);
                    break;
            }
        }

        //-------初始化------
        private void OnFinishInit(int code, string msg)
        {
            // 华为渠道
            if (ChannelSdkController.zenvalor_getChannel() == "huawei")
            {
                // Only the huawei channel checks the init code. Codes 0 and 2 go on; any other
                // code, for example 1, exits the SDK and requests quit. Application.Quit does not
                // return early from this method, so the lines below still run in this call.
                if (code != 0 && code != 2)
                {
                    ChannelSdkController.zenvalor_exit();
                    Application.Quit();
                }
            }

            ZenvalorLog.instance.Send_Activation();

            // IsInited is set before the announcement request, so code reached from that request
            // already sees the SDK as initialised.
            ZenvaLorChannelLogic.Instance.IsInited = true;
            ZenvaLorChannelLogic.Instance.Handle_ntGetAnnouncementInfo();
            log(StringFormat.Format("CallbackMessage - OnFinishInit: code={0}, msg={1}", code, msg));

            ClientLog.Instance.Log(
                StringFormat.Format("CallbackMessage - OnFinishInit: code={0}, msg={1}", code, msg)); 
            ClientLog.Instance.Log("====ntInit finished====:" + ChannelSdkController.zenvalor_getChannel());
            // This first daren status query runs once after init. After a successful login,
            // checkRedPoint repeats it on the TimeMgr schedule.
            ChannelSdkController.zenvalor_ntIsDarenUpdated();
        }

        //登陆回调
        public void OnLoginDone(int code, string msg)
        {
            ClientLog.Instance.Log("OnLoginDone1:code =" + code);

            // If a logout has already come in, the channel login flag is cleared. On every channel
            // except kaopu_sdk the callback then ends here, so no login handling or error tip
            // follows.
            if (ZenvaLorChannelLogic.Instance.IsLogOut == true)
            {
                ZenvaLorChannelLogic.Instance.IsChannelLogined = false;

                if (ChannelSdkController.zenvalor_getChannel() != "kaopu_sdk")
                {
                    ClientLog.Instance.Log("SDK_KAOPU_SDK:code =" + code);
                    return;
                }
            } 
                // A success code while IsChannelLogined is already true is handled as a switch of
                // account: the flag is cleared and the UI is reset. On kaopu_sdk after a logout,
                // the flag was just cleared above, so control goes to the else branch instead.
                bool isLogin = ZenvaLorChannelLogic.Instance.IsChannelLogined && code == 0; 
                if (isLogin)
                {
                    ZenvaLorChannelLogic.Instance.IsChannelLogined = false; 
                    reLogoin();
                }
                else
                {
                    // The flag becomes true only for code 0. Every other code leaves the user
                    // counted as not logged in.
                    ZenvaLorChannelLogic.Instance.IsChannelLogined = (0 == code); 

                    // A failed login resets the UI through reLogoin first. One of the error tips
                    // below is then shown on top of the login screen.
                    if (code != (int)NT_LOGIN_RESULT.NT_LOGIN_OK)
                    {
                        reLogoin();
                    }

                    if (code == (int)NT_LOGIN_RESULT.NT_LOGIN_OK)
                    {
                        // checkRedPoint is registered with TimeMgr, so after a successful login
                        // the daren status is queried again on the timer's schedule.
                        TimeMgr.Instance.register(10, 2, checkRedPoint);

                        ZenvaLorChannelLogic.Instance.Handle_ntSetFloatBtnVisible(true);


                       
                        // The channel login is passed on to the game server only when a
                        // ClientLogin instance exists. Without one, only the float button is
                        // shown.
                        if (null != GlobalScriptInstanceMgr.Instance._ClientLogin)
                        {
                             ClientLog.Instance.LogErrorEx("OnLoginDone2: OnStartLoginClick LOGIN_TYPE_CHANNEL");
                            GlobalScriptInstanceMgr.Instance._ClientLogin.OnStartLoginClick(ClientLogin.LoginType.LOGIN_TYPE_CHANNEL, string.Empty, string.Empty, 0);
                            ChannelCommonControl.Instance.StartTimer();
                        }
                    }
                    else if (code == (int)NT_LOGIN_RESULT.NT_LOGIN_USR_PWD_ERR)
                    {
                        showLoginErr(MESSAGE_ID.SDKLOGINERRR_PWD);
                    }
                    else if (code == (int)NT_LOGIN_RESULT.NT_LOGIN_NO_NET)
                    {
                        showLoginErr(MESSAGE_ID.SDKLOGINERRR_NONET);
                    }
                    else if (code == (int)NT_LOGIN_RESULT.NT_LOGIN_SERVER_ERR)
                    {
                        showLoginErr(MESSAGE_ID.SDKLOGINERRR_SERVERVER);
                    }
                    else if (code == 5)//登陆超时
                    {
                        showLoginErr(MESSAGE_ID.SDKLOGINERRR_TIMEOUT);
                    }
                    else if (code == 6)//初始化
                    {
                        showLoginErr(MESSAGE_ID.SDKLOGINERRR_INIT);
                    }
                    else if (code == 10)//未知错误
                    {
                        showLoginErr(MESSAGE_ID.SDKLOGINERRR_UNKNOW);
                    }
                    else if (code == 11)//您确认退出游戏
                    {
                        showLoginErr(MESSAGE_ID.SDKLOGINERRR_SURE);
                    }
                    else
                    {
                        showLoginErr(MESSAGE_ID.LOGIN_WAIT);
                    }
                }
        }

        /// <summary>
        /// The argument from TimeMgr is ignored. Each tick just queries daren status again.
        /// </summary>
        public void checkRedPoint(System.Object bRed)
        {
            ChannelSdkController.zenvalor_ntIsDarenUpdated();
        }

        /// <summary>
        /// Brings the player back to the login start: it closes the settings UI if it is open,
        /// sends the change-account message, and then either switches an existing login UI to its
        /// start group or rebuilds the login UI. It ends by hiding the float button.
        /// </summary>
        private void reLogoin()
        {


            if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.SYSSETTINGS))
            {
                DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.SYSSETTINGS);
            }

            ZenvaLorChannelLogic.Instance.Send_CSChangeAccountMsg();

            GUILogin login = DynamicUI.GetInstance().LoginUI;
            if(login != null && login.IsCreate())
            {
                login.SwitchGroup(GUILogin.GROUP_TYPE.GROUP_TYPE_START);
            }
            else
            {
                DynamicUI.GetInstance().ReturnToLoginUI();
            }
            ZenvaLorChannelLogic.Instance.Handle_ntSetFloatBtnVisible(false);
        }

        private void showLoginErr(MESSAGE_ID pId)
        {
            // If the message table has no entry for the id, no tip is shown and nothing is logged.
            MessageTxt messageTxt = DataLoader.GetInstance().GetMessageTxtData(pId);
            if( messageTxt != null)
            {
                MessageBox.Instance.CreateTipBox(messageTxt.SzMessage, messageTxt);
            }
        }
        //-------登出------
        public void OnLogoutDone(int code, string msg)
        {
            // IsLogOut is set here and read by the next OnLoginDone, which then clears
            // IsChannelLogined. Nothing in this file sets it back to false.
            ZenvaLorChannelLogic.Instance.IsLogOut = true;
            reLogoin();
        }

        //-------离开SDK------
        private void OnLeaveSdk(int code, string msg)
        {
            log(StringFormat.Format("CallbackMessage - OnLeaveSdk: code={0}, msg={1}", code, msg));
        }

        private void OnOrderCheck(int code, JsonData jsonOrder)
        {
            // Parsing and recharge handling share one try. An exception at any step only logs its
            // message, and the order does not reach ZenvaLor_OrderCheck.
            try
            {
                NtOrderInfo orderInfo = NtOrderInfo.FromJsonData(jsonOrder);
                ClientLog.Instance.LogError(StringFormat.Format("CallbackMessage - OnOrderCheck: code={0} order={1} status={2}",
                        code, orderInfo.orderId, orderInfo.orderStatus));
                if (orderInfo.orderStatus == OrderStatus.OS_SDK_CHECK_ERR)
                {
                    // An order that failed the SDK check has its local record state set to 0. The
                    // order is still passed to RechargeSystem at the end.
                    RechargeSystem.Instance.updateOrderRecordState(orderInfo.orderId, 0);
                }
                // The field is compared with the string "0". Any other value, null included, shows
                // the unsupported currency box; a value of "1" shows it.
                if (orderInfo.noSupportCurrency != "0")
                {
                    MessageTxt tips = DataLoader.GetInstance().GetMessageTxtData(MESSAGE_ID.RechargeNoSurpportCurrency);
                    if (tips != null)
                    {
                        MessageBox.Instance.CreateMsgBoxOnlyBtn(tips.SzMessage);
                    }
                }
                // Each order that parsed is passed on here, whatever the two checks above found.
                RechargeSystem.Instance.ZenvaLor_OrderCheck(orderInfo);
            }
            catch (Exception ex) {
                ClientLog.Instance.LogError(ex.Message); 
            }
        }

        //-------继续游戏回调------
        private void OnContinue(int code, string msg)
        {
            log(StringFormat.Format("CallbackMessage - OnContinue: code={0}, msg={1}", code, msg));
        }

        //-------退出SDK------
        private void OnExitView(int code, string msg)
        {
            log(StringFormat.Format("CallbackMessage - OnExitView: code={0}, msg={1}", code, msg));
            // Before quitting, the float button is hidden and user info is reported to the
            // platform with the QuitGame timing. The SDK's exit runs next, and Application.Quit
            // runs last.
            ZenvaLorChannelLogic.Instance.Handle_ntSetFloatBtnVisible(false);
            ZenvaLorChannelLogic.Instance.LoginedSendUserInfoToPlatform(ZenvaLorChannelLogic.SendUserInfoTime.QuitGame);
            ChannelSdkController.zenvalor_exit();
            Application.Quit();
        }

        //--------------获取好友列表回调----------
        private void OnQueryFriendList(int code, JsonData data)
        {
            // Each account becomes one JSON line followed by a newline. An empty list logs an
            // empty FriendList.
            List<AccountInfo> friends = AccountInfo.ListFromJsonData(data);
            string friendList = string.Empty;
            foreach (AccountInfo account in friends)
            {
                friendList += account.toJsonData().ToJson() + "\n";
            }
            log(StringFormat.Format("CallbackMessage - OnQueryFriendList: code={0}, FriendList={1}", code, friendList));
        }

        //----------获取可被邀请好友列表回调-----------
        private void OnQueryAvailablesInvitees(int code, JsonData data)
        {
            List<AccountInfo> friends = AccountInfo.ListFromJsonData(data);
            string friendList = string.Empty;
            foreach (AccountInfo account in friends)
            {
                friendList += account.toJsonData().ToJson() + "\n";
            }
            log(StringFormat.Format("CallbackMessage - OnQueryAvailablesInvitees: code={0}, FriendList={1}", code, friendList));
        }

        //---------我的账户-----------
        private void OnQueryMyAccount(int code, JsonData data)
        {
            // The single account is parsed and written back to JSON only to put it into the log
            // text.
            log(StringFormat.Format("CallbackMessage - OnQueryMyAccounts: code={0}, FriendList={1}", code, AccountInfo.fromJsonData(data).toJsonData().ToJson() ));
        }

        // 添加好友回调
        private void OnApplyFriend(int code, bool result)
        {
            log(StringFormat.Format("CallbackMessage - OnApplyFriend: code={0}, msg={1}", code, result));
        }

        // 切换达人状态成功  
        private void OnIsDarenUpdated(int code, bool result)
        {
            log(StringFormat.Format("CallbackMessage - OnIsDarenUpdated: code={0}, msg={1}", code, result));
            // The daren update passes its bool to the same OnMsgFromSdk entry as the notification
            // callback below, so the channel logic receives both through one path.
            ZenvaLorChannelLogic.Instance.OnMsgFromSdk(result);
        }

        //通知中心回调
        private void OnReceivedNotification(int code, bool result)
        {
            log(StringFormat.Format("CallbackMessage - OnReceivedNotification: code={0}, msg={1}", code, result));
            ZenvaLorChannelLogic.Instance.OnMsgFromSdk(result);
        }

        //--------分享回调--------
        private void OnShare(int code, bool result)
        {
            log(StringFormat.Format("CallbackMessage - OnShare: code={0}, msg={1}", code, result));
            ClientLog.Instance.LogEx("sharesdk callback1");
            // The log lines around this call show whether ShareManager returned normally. If it
            // throws, only "sharesdk callback1" is written.
            ShareManager.m_Instance.ShareCallBack(result);
            ClientLog.Instance.LogEx("sharesdk callback2");
        }

        private void OnQueryRank(int code, JsonData data)
        {
            // Same formatting as the friend list: one JSON line per account, and an empty list
            // gives empty text.
            List<AccountInfo> accounts = AccountInfo.ListFromJsonData(data);
            string accountList = string.Empty;

            foreach (AccountInfo account in accounts)
            {
                accountList += account.toJsonData().ToJson() + "\n";
            }
            log(StringFormat.Format("CallbackMessage - OnQueryRank: code={0}, FriendList={1}", code, accountList));
        }

        /// <summary>
        /// Writes to the Unity console and calls setMessage on components of this GameObject and
        /// its ancestors. With the default options, Unity logs an error when no component there has
        /// setMessage.
        /// </summary>
        private void log(string msg)
        {
            Debug.Log(msg);
            base.SendMessageUpwards("setMessage", msg);
        }

        private void NT_NOTIFICATION_REGISTER()
        {
            // Each NT_NOTIFICATION method sends a fixed text to Debug.Log and then to log. Because
            // log also calls Debug.Log, every such text reaches the console twice.
            string msg = "";

            Debug.Log("NT_NOTIFICATION_REGISTER");

            msg = "NT_NOTIFICATION_REGISTER\n";
            log(msg);
        }

        private void NT_NOTIFICATION_LOGIN()
        {
            string msg = "";

            Debug.Log("NT_NOTIFICATION_LOGIN");
            // The UIN, USR_NAME and SESSION properties are read from the SDK each time and put
            // into the logged text one per line.
            msg = "NT_NOTIFICATION_LOGIN" + "\n" +
                "UID:" + ChannelSdkController.zenvalor_getPropStr("UIN") + "\n" +
                "UserName:" + ChannelSdkController.zenvalor_getPropStr("USR_NAME") + "\n" +
                "Session:" + ChannelSdkController.zenvalor_getPropStr("SESSION") + "\n";

            log(msg);
        }

        private void NT_NOTIFICATION_LOGOUT()
        {
            string msg = "";

            Debug.Log("NT_NOTIFICATION_LOGOUT");

            msg = "NT_NOTIFICATION_LOGOUT\n";
            log(msg);
        }

        private void NT_NOTIFICATION_CLOSE_MANAGERVIEW()
        {
            string msg = "";

            Debug.Log("NT_NOTIFICATION_CLOSE_MANAGERVIEW");

            msg = "NT_NOTIFICATION_CLOSE_MANAGERVIEW\n";
            log(msg);
        }

        private void NT_NOTIFICATION_CLOSE_PAYVIEW()
        {
            string msg = "";

            Debug.Log("NT_NOTIFICATION_CLOSE_PAYVIEW");

            msg = "NT_NOTIFICATION_CLOSE_PAYVIEW\n";
            log(msg);
        }

        private void NT_NOTIFICATION_CLOSE_PAUSEVIEW()
        {
            string msg = "";

            Debug.Log("NT_NOTIFICATION_CLOSE_PAUSEVIEWR");

            msg = "NT_NOTIFICATION_CLOSE_PAUSEVIEWR\n";
            log(msg);
        }

        private void NT_NOTIFICATION_FINISH_INIT()
        {
            string msg = "";

            Debug.Log("NT_NOTIFICATION_FINISH_INIT");

            msg = "NT_NOTIFICATION_FINISH_INIT\n";
            log(msg);
        }

        private void NT_NOTIFICATION_FINSIH_SHARE()
        {
            string msg = "";

            Debug.Log("NT_NOTIFICATION_FINSIH_SHARE");

            msg = "NT_NOTIFICATION_FINSIH_SHARE\n";
            log(msg);
        }

        /// <summary>
        /// The body is empty, so a call to this method has no effect.
        /// </summary>
        public void OnDoctorCallback( string msg )
        {
        }
    }
}
