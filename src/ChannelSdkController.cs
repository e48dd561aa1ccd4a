/*
 * Wraps channel and platform SDK calls in static methods that each catch any exception, log it
 * through ClientLog and return a fallback value, so callers never see an SDK failure. Most public
 * methods have empty try blocks and only return their fixed fallback. The Android path starts at
 * get_SDK_JAVA_CLASS, which picks a Java class name from the CommonDefines version flags.
 * callSdkApi and callSdkApi<T> call static methods on that class. vn_callSdkApi instead fetches
 * the class's getInstance object and calls instance methods on it, and every vn_ method feeds it a
 * method name and arguments. zenvalor_getPushToken goes to Java directly, and the single piece of
 * mutable state, m_CalledAnounce, limits zenvalor_ntGetAnnouncementInfo to one effective call per
 * process.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using System.Collections.Generic;
using BrivoRix.Unity3d;
using LitJson; 

/// <summary>
/// Creating an instance has no effect, because every field and every method other than the
/// constructors is static.
/// </summary>
public class ChannelSdkController
{
    /// <summary>
    /// Guards zenvalor_ntGetAnnouncementInfo so it runs once per process; it is never reset in this
    /// class, so only a restart allows another call.
    /// </summary>
    private static bool m_CalledAnounce = false;

    /// <summary>
    /// Every method carries MethodImplOptions.NoInlining, so the JIT keeps each one as its own call
    /// frame. This instance constructor sets nothing up.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining)]
    public ChannelSdkController ()
    {
    }

    /// <summary>
    /// An explicit static constructor, even an empty one, stops the type from being marked
    /// beforefieldinit. m_CalledAnounce's initializer therefore runs when the class is first used,
    /// not at an earlier point the runtime chooses.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    static ChannelSdkController ()
    {
    }

    // ------------- common ----------------
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_callPublic ( string pFunName )
    {
        // The try block is empty, so the call has no effect whatever pFunName holds. The catch
        // follows the pattern shared by the public wrappers: it logs e.Message with the "sdkerr:"
        // prefix and swallows the exception.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    
    // 设置sdk 的回调所在的模块
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_setCallbackModule( string module )
    {
        // The module name is not stored, so no callback routing is set up by this call.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        
    }
    
    
    // 设置需要集成的sdk
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_setSdk( string sdk )
    {
        // The sdk name is not kept, so get_SDK_JAVA_CLASS still picks its class only from the
        // CommonDefines flags.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        
    }
    
    
    // 初始化
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_init()
    {
        // Performs no SDK setup. VN initialisation goes through vn_init, which forwards a version
        // string to Java.
        try
        {            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    // 设置调试模式
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_setDebugMode(bool v)
    {
        // The flag is not applied; callSdkApi writes its Debug.Log lines whatever value is passed
        // here.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        
    }
    
	
	/// <summary>
	/// No login is started, and zenvalor_hasLogin still reports false afterwards; vn_login is the
	/// path that reaches Java.
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntLogin()
    {
        try
        {        
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
	
	/// <summary>
	/// pUrl is neither opened nor checked, so a null or malformed URL cannot fail here.
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
	public static void zenvalor_ntOpenWebView( string pUrl )
	{
		try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
	
	/// <summary>
	/// Registers nothing. pPrice and eRatio are not validated, so zero or negative values pass
	/// without an error.
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
	public static void zenvalor_regProduct( string pId, string pName, float pPrice, int eRatio )
	{
		try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }

    /// <summary>
    /// Behaves like the four-argument overload. The per-SDK product id map is not read, so a null
    /// map is accepted.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_regProduct(string pId, string pName, float pPrice, int eRatio, Dictionary<string, string> sdkPids)
    {
        try
        {
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }

    /// <summary>
    /// The order fields are not recorded, so zenvalor_getCheckedOrders will not return this order
    /// later.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntCheckOrder(string pid, string orderId, string orderEtc, string userData)
    {
		try
		{        
		}
		catch ( Exception e)
		{
			ClientLog.Instance.LogError ("sdkerr:" + e.Message);
		}
    }
    
    /// <summary>
    /// Like the string overload, this stores nothing, and a null order does not throw here.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntCheckOrder(NtOrderInfo order)
    {
		try
		{        
		}
		catch ( Exception e)
		{
			ClientLog.Instance.LogError ("sdkerr:" + e.Message);
		}
    }
	
	
	/// <summary>
	/// Clears no login state; vn_logout is the call that reaches the VN Java SDK.
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntLogout()
    {
		try
		{
		}
		catch ( Exception e)
		{
			ClientLog.Instance.LogError ("sdkerr:" + e.Message);
		}
    }
	
	/// <summary>
	/// No manager view is opened; the call returns at once.
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntOpenManager()
    {
	    try
	    {
	    }
	    catch ( Exception e)
	    {
		    ClientLog.Instance.LogError ("sdkerr:" + e.Message);
	    }
    }
	
	/// <summary>
	/// The visibility flag is neither applied nor stored.
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntSetFloatBtnVisible( bool v )
    {
	    try
	    {
	    }
	    catch ( Exception e)
	    {
		    ClientLog.Instance.LogError ("sdkerr:" + e.Message);
	    }
    }
	
	/// <summary>
	/// No pause view is shown.
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntOpenPauseView()
    {
	    try
	    {
	    }
	    catch ( Exception e)
	    {
		    ClientLog.Instance.LogError ("sdkerr:" + e.Message);
	    }
    }
	
	/// <summary>
	/// No exit view is shown, and zenvalor_exit does nothing either, so neither call ends the app.
	/// </summary>
	[MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntOpenExitView()
    {
	    try
	    {
	    }
	    catch ( Exception e)
	    {
		    ClientLog.Instance.LogError ("sdkerr:" + e.Message);
	    }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getPropStrFromSdkMgr (string prop)
    {
        // Nothing is read, so every prop name yields an empty string. zenvalor_getPropStr returns
        // a fixed placeholder instead.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        return string.Empty;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getPropStr(string prop)
    {
        try
        {
           
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Returns the literal "propStr" for every prop, null included. A value passed to
        // zenvalor_setPropStr is not returned here.
        return "propStr";
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_setPropStr( string prop, string val )
    {
        // Stores nothing, so the prop and val arguments are discarded.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static int zenvalor_getPropInt(string prop, int defaultVal)
    {
        try
        {

        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
        // Hands back defaultVal unchanged. For example, zenvalor_getPropInt("x", 5) returns 5, so
        // callers always receive their own fallback.
        return defaultVal;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_setPropInt(string prop, int val)
    {
        // Stores nothing, so a later zenvalor_getPropInt for the same prop still returns its
        // default.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static bool zenvalor_hasFeature(string feature)
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Reports false for every feature name, so feature-gated code paths stay off.
        return false;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static bool zenvalor_hasLogin()
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Stays false even after zenvalor_ntLogin or vn_login has been called.
        return false;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getChannel()
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Fixed placeholder "channel". vn_GetAppChannel returns a different fixed value.
        return "channel";
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getPlatform()
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Fixed placeholder "platform", whatever platform is running.
        return "platform";
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getAppChannel()
    {
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Fixed placeholder "appchannel", the same text that vn_GetAppChannel has as its fallback.
        return "appchannel";
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getUdid()
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Every device gets the same literal, so this value cannot tell devices apart.
        return "udid";
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getSDKVersion(string channel)
    {
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // The channel argument is ignored; every channel gets the same literal.
        return "sdkVersion";
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
	public static void zenvalor_exit()
	{
        // Does not quit the application.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
	public static void zenvalor_resetCommonProp()
    {
        // No properties are reset, because none are stored by the setters in this class.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
	public static NtOrderInfo[] zenvalor_getCheckedOrders()
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }

        // A fresh empty list is converted to an array, so callers get a zero-length array rather
        // than null and can loop over it without a null check.
        List<NtOrderInfo> ret = new List<NtOrderInfo>();
        return ret.ToArray();
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_removeCheckedOrders(string OrderID)
    {
        // Any OrderID, including null or an unknown id, is accepted without effect.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntUpLoadUserInfo()
    {
	    // Nothing is uploaded.
	    try
	    {
	    }
	    catch ( Exception e)
	    {
		    ClientLog.Instance.LogError ("sdkerr:" + e.Message);
	    }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_setUserInfo(string prop, string val)
    {
        // Accepts any prop and val without storing them.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    /// <summary>
    /// Always an empty string, so a value stored with zenvalor_setUserInfo is never read back here.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getUserInfo(string prop)
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }

        return string.Empty;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntAntiAddiction(string accessToken) 
    {
	    // The access token is not forwarded anywhere.
	    try
	    {
	    }
	    catch ( Exception e)
	    {
		    ClientLog.Instance.LogError ("sdkerr:" + e.Message);
	    }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntDoSdkRealNameRegister()
    {
	    // No real-name registration flow is started.
	    try
	    {
	    }
	    catch ( Exception e)
	    {
		    ClientLog.Instance.LogError ("sdkerr:" + e.Message);
	    }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntGuestBind()
    {
        // No guest binding takes place.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntApplyFriend(string accountId)
    {
        // accountId is not sent, so no friend request is made.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntQueryFriendList()
    {
        // No query is made and no result is delivered.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntQueryAvailablesInvitees()
    {
        // No invitee query is made.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntQueryMyAccount()
    {
        // No account query is made.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntQueryRank(BrivoRix.Unity3d.QueryRankInfo queryRank)
    {
        // The queryRank argument is not read, so null is accepted.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntUpdateRank(string rankType, double score)
    {
        // The score is not sent. Any double, including NaN or a negative value, is accepted.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static bool zenvalor_ntHasPlatform(string platform)
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Reports false for every platform name.
        return false;
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntShare(ShareInfo shareInfo)
    {
        // shareInfo is not read, so nothing is shared.
        try
        {        
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntGameLoginSuccess()
    {
        // The login-success notice is not passed on.
        try
        {        
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntConsume( NtOrderInfo order )
    {
        // The order is not consumed, and zenvalor_getCheckedOrders is unaffected.
        try
        {        
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    /// <summary>
    /// Always an empty string; zenvalor_getPayChannelByPid returns the same for every pid.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getPayChannel()
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        return string.Empty;
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getPayChannelByPid(string pid)
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        return string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string zenvalor_getPushToken()
    {
        // Only the first matching flag is tried: isZenvalorAndroidVersion wins over
        // IsVNAndroidVersion. If neither flag holds, execution falls through to the empty-string
        // return.
        try
        {

            if (CommonDefines.isZenvalorAndroidVersion())
            {
                // Gets the running activity from UnityPlayer.currentActivity. Both using blocks
                // release their Java references even when the return leaves early.
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        // AndroidJavaObject.CallStatic invokes a static Java method on the
                        // object's class, so getPushRegID is looked up on the activity's class,
                        // not on UnityPlayer.
                        return jo.CallStatic<string>("getPushRegID");
                    }
                }
            }
            else
                if (CommonDefines.IsVNAndroidVersion())
            {
                // Same pattern through the VNSDK class: getInstance yields an object, and
                // getPushRegID is again called as a static method of that object's class.
                using (AndroidJavaClass jc = new AndroidJavaClass("com.zenvalor.brivorix.unisdk4UnityPlugin.VNSDK"))
                {
                    using (AndroidJavaObject jo = jc.CallStatic<AndroidJavaObject>("getInstance"))
                    {
                        return jo.CallStatic<string>("getPushRegID");
                    }
                }
            }

        }
        catch (Exception e)
        {
            // A failing JNI call, such as a missing class or method, lands here, and the method
            // then returns an empty string.
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
        return string.Empty;
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntShowDaren()
    {
        // No view is shown.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntIsDarenUpdated()
    {
        // The method returns void, so callers cannot read an update state from it.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static bool zenvalor_ntHasNotification()
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Reports false on every call.
        return false;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static int zenvalor_getAuthType()
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Returns 1 on every call without querying anything.
        return 1;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getChannelByImsi()
    {
        try
        {
           
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // No IMSI is read, so the result is always empty.
        return string.Empty;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_startCH()
    {
        // Nothing is started.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_setCHUserInfo()
    {
        // No user info is sent.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_postScriptDump(string identify, string content)
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Sends nothing and reports "ok" whatever identify and content hold, so the result does
        // not confirm delivery.
        return "ok";
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_postMessage(string title, string msg)
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Always "ok", as in zenvalor_postScriptDump.
        return "ok";
    }
    

    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntOpenGMView(string url)
    {
	    // The url is not opened.
	    try
	    {
	    }
	    catch ( Exception e)
	    {
		    ClientLog.Instance.LogError ("sdkerr:" + e.Message);
	    }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_enableEnvLog( bool enable)
    {
        // The catch logs with an "EnableLog Environment SDK:" prefix rather than "sdkerr:".
        try
        {
			
        }
        catch ( Exception e)
        {
        	ClientLog.Instance.LogError ("EnableLog Environment SDK:" + e.Message);
        }
    }
	
	
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_initEnvSDK(string gameid, string rkey)
    {
        // gameid and rkey are neither used nor stored.
        try
        {
          
        }
        catch ( Exception e)
        {
            // Same separate prefix as zenvalor_enableEnvLog, used for errors during environment SDK
            // init.
            ClientLog.Instance.LogError ("init Environment SDK:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_reviewNickname(string nickname)
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Returns an empty string for any nickname, so callers get no review result.
        return string.Empty;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_reviewWords(string level, string channel, string content)
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // level, channel and content are not checked, and the result is always empty.
        return string.Empty;
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_handleOnPause()
    {
        // Pause is not forwarded to any SDK.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_handleOnResume()
    {
        // Resume is not forwarded to any SDK.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntShowWeb(string url)
    {
        // The url is not shown.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntShowCompactView(bool v)
    {
        // The flag is not applied.
        try
        {
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntCollectEvent(string eventId)
    {
        // eventId is not recorded.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_ntGetAnnouncementInfo()
    {
        // Checked before the try, so a repeat call returns without touching the SDK at all.
        if (m_CalledAnounce)
        {
            return;
        }

        // Set before the SDK work, so even a call whose try throws counts as the one allowed call.
        m_CalledAnounce = true;

        try
        {
		
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_clientLog(string msg)
    {
        // msg is not logged. The private zenvalor_log is the method that writes to ClientLog.
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
	}
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string zenvalor_getsysinfo(string msg)
    {
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Returns an empty string for any msg.
        return string.Empty;
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void zenvalor_setClipBoard(string pMsg)
    {
        // The clipboard is not changed, and ralvilor_setClipBoardContent does the same.
        try
        {
			
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
	}
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    private static void zenvalor_log (string msg)
    {
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }

        // Runs after the try and outside it, so msg reaches ClientLog.Log on every call. An
        // exception thrown by Log itself would reach the caller.
        ClientLog.Instance.Log(msg);
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    private static string get_SDK_JAVA_CLASS()
    {
        // The checks run in order and the first true flag picks the class. If
        // isZenvalorAndroidVersion and IsVNVersion both hold, the first name is used and the VN
        // class is never chosen.
        if (CommonDefines.isZenvalorAndroidVersion())
        {
            return "com.zenvalor.mpay" ;
        }
        else if (CommonDefines.IsRALVILORVersion())
        {
            return "com.zenvalor.brivorix.unisdk4UnityPlugin.RalvilorSDKProxyNew";
        }
        else if (CommonDefines.IsVNVersion())
        {
            return "com.zenvalor.brivorix.unisdk4UnityPlugin.VNSDK";
        }

        // An empty result makes callSdkApi and callSdkApi<T> skip the Java call.
        return string.Empty;
    }
    
    /// <summary>
    /// Returns a class name only for the RALVILOR version and an empty string otherwise.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    private static string get_SDK_INIT_JAVA_CLASS()
    {  
        if (CommonDefines.IsRALVILORVersion())
        {
            return "com.zenvalor.brivorix.unisdk4UnityPlugin.AndroidPlugin";
        }

        return string.Empty;
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    private static void callSdkApi ( string apiName, params object[] args )
    {
        try
        {
            string cls = get_SDK_JAVA_CLASS();

            // With no version flag set, the method returns here before the final log line, so
            // nothing is logged at all.
            if ( string.IsNullOrEmpty( cls ) )
            {
                return;
            }
                    
            // This inner try catches failures from creating the class or calling the method. It
            // writes only a fixed Debug.Log line without the exception text, so those failures
            // never reach the outer catch or the sdkerr log.
            try
            {
                using ( AndroidJavaClass jc = new AndroidJavaClass( cls ) )
                {
                    // args.ToString() on an object array yields its type name, so this line shows
                    // the method name but not the argument values.
                    Debug.Log ( "android call " + apiName + " with " + args.ToString() );
                    // Invokes a static Java method named apiName with args passed through; any
                    // return value is discarded.
                    jc.CallStatic ( apiName, args );
                }
            }

            catch (Exception )
            {
                Debug.Log ( "android call ExceptionExceptionExceptionExceptionExceptionExceptionExceptionExceptionExceptionException" );
            }
        }
        catch ( Exception e)
        {
            // Only errors outside the inner try, such as one from get_SDK_JAVA_CLASS, arrive here.
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }

        // Reached after a success and after a swallowed Java failure alike, so this entry confirms
        // an attempt, not a success.
        ClientLog.Instance.Log (  "android logcat callSdkApi apiName=" + apiName );

    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    private static T callSdkApi<T> ( string apiName, params object[] args )
    {
        try
        {
            string cls = get_SDK_JAVA_CLASS();

            if ( string.IsNullOrEmpty( cls ) )
            {
                // default(T) is null for reference types and zero or false for value types. For
                // example, callSdkApi<int> returns 0 when no class is selected.
                return default(T);
            }
                    
            // There is a single try here, so any Java error goes to the sdkerr log instead of
            // being silenced.
            using ( AndroidJavaClass jc = new AndroidJavaClass( cls ) )
            {
                Debug.Log ( "android call " + apiName + " with " + args.ToString() );
                // Returning from inside the using disposes the class and skips the trailing log
                // line, so that line runs only after a caught exception.
                return jc.CallStatic<T> ( apiName, args );
            }
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }

        ClientLog.Instance.Log (  "android logcat callSdkApi T apiName=" + apiName );
        return default(T);
    }
    
    
    /// <summary>
    /// name and stack are discarded.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void reportException(string name, string stack)
    {
    }
    
    /// <summary>
    /// No handler is installed.
    /// </summary>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void initExceptionHandler()
    {
    }

    /// <summary>
    /// The flag is ignored, so no address is switched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void setTestAddr(bool useTestAddr)
    {
    }

	// ralvilor
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_init()
    {
        // No Java call is made here. callSdkApi would pick the RALVILOR class only when
        // IsRALVILORVersion holds and isZenvalorAndroidVersion does not.
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
	
	
	[MethodImpl( MethodImplOptions.NoInlining )]
	public static void ralvilor_setGameInfo(RalvilorRoleEntity entity)
	{
        // The role entity is not read.
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
	
	[MethodImpl( MethodImplOptions.NoInlining )]
	public static void ralvilor_login()
	{
        // No login is started.
        try
        {
       
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
	
	[MethodImpl( MethodImplOptions.NoInlining )]
	public static void ralvilor_pay(RalvilorPayEntity entity)
	{
        // The pay entity is not serialized or sent; vn_pay is the path that turns its entity into
        // JSON.
        try
        {
 
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }

	
	[MethodImpl( MethodImplOptions.NoInlining )]
	public static void ralvilor_showPlatform(RalvilorPlatformEntity entity)
	{
        // The platform entity is not read.
        try
        {
           
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
	
	[MethodImpl( MethodImplOptions.NoInlining )]
	public static void ralvilor_share(RalvilorShareEntity entity)
	{
        // The share entity is not read.
        try
        {
          
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
	
	[MethodImpl( MethodImplOptions.NoInlining )]
	public static void ralvilor_customService(RalvilorCustomerServiceEntity entity)
	{
        // The customer service entity is not read.
        try
        {
           
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_showDialog(string json)
    {
        // The json text is not parsed or sent.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_getUserProfile(string json)
    {
        // The json text is not parsed, and no profile is fetched.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_fetchInvitableFriends()
    {
        // No friends are fetched.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_fetchPlayingFriends()
    {
        // No friends are fetched.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_inviteFriends(string json)
    {
        // The json text is not sent, so no invitations go out.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_trackingEvent(RalvilorTrackingEntity entity)
    {
        // The tracking entity is not read.
        try
        {
            
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_accountManager()
    {
        // No account manager is opened.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_logout()
    {
        // No logout takes place.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_sendMessage(string json)
    {
        // The json message is not sent.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_startReplay()
    {
        // No replay is started.
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static bool ralvilor_isIOSSystemOverTen()
    {
        try
        {

        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
        // Reports false on every system.
        return false;
    }


    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void ralvilor_setClipBoardContent(string content)
    {
        // The content is not copied.
        try
        {
        }
        catch ( Exception e)
        {
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }



    [MethodImpl( MethodImplOptions.NoInlining )]
    private static void vn_callSdkApi ( string apiName, params object[] args )
    {
        try
        {
            // Uses whatever get_SDK_JAVA_CLASS returns, so the VN Java class is reached only when
            // IsVNVersion holds and neither earlier flag in that method does.
            using ( AndroidJavaClass jc = new AndroidJavaClass( get_SDK_JAVA_CLASS() ) )
            {
                // getInstance returns an object, and jo.Call invokes an instance method on it,
                // whereas callSdkApi calls static methods on the class itself.
                using (AndroidJavaObject jo = jc.CallStatic<AndroidJavaObject> ( "getInstance" ))
                {
                    // args is null only when a caller passes null explicitly. With no extra
                    // arguments it is an empty array, and ToString then gives the array's type
                    // name.
                    string _args = args == null ? "null": args.ToString();
                    // Written before the call, so the entry exists even when the Java call then
                    // throws.
                    ClientLog.Instance.LogErrorEx("android call " + apiName + " with " + _args);
                    jo.Call ( apiName , args );
                }
            }
        }
        catch ( Exception e)
        {
            // Errors from the class lookup, getInstance or the call itself all end here, so every
            // vn_ wrapper's own catch only covers work done before this method is called.
            ClientLog.Instance.LogError ("sdkerr:" + e.Message);
        }
    }
    
    //初始化
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_init(string versionStr)
    {
        try
        {
            // VNCons.VN_METHOD_INIT names the Java method, and the version string is its single
            // argument.
            vn_callSdkApi(VNCons.VN_METHOD_INIT, versionStr);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }
    
    
    
    //调用SDK的登录
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_login()
    {
        try
        {
            // No extra arguments are passed, so args arrives as an empty array and the Java method
            // is called with none.
            vn_callSdkApi(VNCons.VN_METHOD_LOGIN);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }

    //调用SDK的登出
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void vn_logout()
    {
        try
        {
            // Like vn_login, this makes a call without arguments.
            vn_callSdkApi(VNCons.VN_METHOD_LOGOUT);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }


    //调用支付
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_pay(VNPayEntity entity )
    {
        try
        {
            // The entity is serialized to a JSON string with LitJson before the call. A
            // serialization error is caught by this method's own catch, because it happens before
            // vn_callSdkApi runs.
            vn_callSdkApi(VNCons.VN_METHOD_PAY, JsonMapper.ToJson(entity));
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }
    
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_getUserProfile(string friendOrigin )
    {
        try
        {
            // friendOrigin is used as the Java method name itself, with no arguments, so the
            // caller decides which SDK method runs.
            vn_callSdkApi(friendOrigin);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }
    
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_GetFBFrientList(string friendOrigin)
    {
        try
        {
            // Makes the same call as vn_getUserProfile: friendOrigin names the Java method and no
            // arguments are passed.
            vn_callSdkApi(friendOrigin);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }


    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_InviteFBFriend(string msg, string friendOrigin)
    {
        try
        {
            // friendOrigin again names the method, and msg is its only argument, so the parameter
            // order is reversed in the call.
            vn_callSdkApi(friendOrigin, msg);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }
    
        
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_ShareFBLink(string shareLinkStr)
    {
        try
        {
            // The share link string is passed as the single argument.
            vn_callSdkApi(VNCons.VN_METHOD_SHAREFBLINK, shareLinkStr);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }

    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_ShareZLLink(string shareStr)
    {
        try
        {
            // The share string is passed as the single argument.
            vn_callSdkApi(VNCons.VN_METHOD_SHAREZLLINK, shareStr);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }
    


    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_CostomerSupport(string customerStr)
    {
        try
        {
            // The customer string is passed as the single argument.
            vn_callSdkApi(VNCons.VN_CUSTOMER, customerStr);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }


    [MethodImpl( MethodImplOptions.NoInlining )]
    public static void vn_EventButton(bool isOpen, string position)
    {
        try
        {
            // true shows the event button at position. false calls the hide method and ignores
            // position.
            if(isOpen)
                vn_callSdkApi(VNCons.VN_EVENTBUTTON, position);
            else
                vn_callSdkApi(VNCons.VN_HIDEEVENTBUTTON);
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
    }


    /// <summary>
    /// 获取App的渠道
    /// </summary>
    /// <returns></returns>
    [MethodImpl( MethodImplOptions.NoInlining )]
    public static string vn_GetAppChannel()
    {
        try
        {
            // Returns the fixed string "google", independent of the CommonDefines version flags.
            return "google";
        }
        catch (Exception e)
        {
            ClientLog.Instance.LogError("sdkerr:" + e.Message);
        }
        return "appchannel";
    }
}
