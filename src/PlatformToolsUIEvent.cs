/*
 * Entry points for UI events. Fields set on the component, such as WebUrl and WebUrlId, choose
 * what the logic singleton opens. Most methods forward to PlatformToolsLogicMain.Instance, which
 * creates that singleton on first use. Customer service goes to the channel logic that matches the
 * build version. CaptureScreen runs a coroutine that saves a screen region as PNG.
 */
using IxbeLix;
using UnityEngine;

/// <summary>
/// 用于外部UI调用的触发接口
/// </summary>
public class PlatformToolsUIEvent : MonoBehaviour
{
    public EOpenPlatformType PlatformType;

    public int ShareId = 0;

    public string WebUrl;

    public int WebUrlId;

    private int capx, capy, capwidth, capheight;

    /// <summary>
    /// 若未发送请求则显示，否则切换到对应url
    /// </summary>
    public void OpenWebUrl()
    {
        // 若为空则打开服务器下发url
        if (!string.IsNullOrEmpty(WebUrl))
        {
            // A non-empty WebUrl wins, and WebUrlId is used only when WebUrl is empty.
            PlatformToolsLogicMain.Instance.OpenWebUrl(WebUrl, true);
        }
        else
        {
            PlatformToolsLogicMain.Instance.OpenWebUrl(WebUrlId);
        }
    }

    /// <summary>
    /// 打开非web界面的url 
    /// </summary>
    public void OpenUrlWithoutUI()
    {
        // With an empty WebUrl this does nothing, since no list id path exists without UI.
        if (!string.IsNullOrEmpty(WebUrl))
        {
            PlatformToolsLogicMain.Instance.OpenWebUrl(WebUrl, false);
        }
    }

    /// <summary>
    /// 关闭WebUI界面
    /// </summary>
    public void CloseWebView()
    {
        PlatformToolsLogicMain.Instance.CloseWebPage();
    }

    /// <summary>
    /// 唤醒login界面或支付充值界面
    /// </summary>
    public void OpenRechargeUrl()
    {
        PlatformToolsLogicMain.Instance.OpenRechargeUrl(string.Empty);
    }

    /// <summary>
    /// 打开对应商品的充值界面
    /// </summary>
    /// <param name="info"></param>
    public void OpenRechargeUrl(GameProductData info)
    {
        // Concatenating with an empty string turns the price into its string form for URL
        // substitution.
        PlatformToolsLogicMain.Instance.OpenRechargeUrl(string.Empty + info.price);
    }

    /// <summary>
    /// 打开客户中心
    /// </summary>
    public void OpenCustomCenter()
    {
        // Version checks run in order and only the first match acts; if no version matches,
        // nothing happens.
        if (CommonDefines.IsZenvalorVersion())
        {
            // 检查客户中心开关
            if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.CustomerSrevice))
            {
                // The switch is checked only for this version, and when it is off a notice is
                // shown instead of requesting a token.
                MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.FUNC_IS_NOT_OPEN);
                return;
            }
            ZenvaLorChannelLogic.Instance.Send_CSTokenMsg(false);
        }
        else if (CommonDefines.IsRALVILORVersion())
        {
            RalvilorChannelLogic.Instance.OpenCustomerService();
        }

        // VN客服中心逻辑
        else if (CommonDefines.IsVNVersion())
        {
            VNChannelLogic.Instance.VNCostomerSupport();
        }
    }
     

    /// <summary>
    /// 刷新
    /// </summary>
    private void OnRefresh()
    {
        // 重新请求服务器下发
        CSQueryRechargeSuccOrderMsg msg = new CSQueryRechargeSuccOrderMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
    }

    /// <summary>
    /// 退出游戏
    /// </summary>
    private void QuitGame()
    {
        // On this version an exit view is shown instead of quitting directly.
        if (CommonDefines.isZenvalorAndroidVersion())
        {
            ZenvaLorChannelLogic.Instance.OpenExitView();
            return;
        }
        Application.Quit();
    }
	
	/// <summary>
	/// 截屏
	/// </summary>
	/// <param name="path">Save path.</param>
	public void CaptureScreen(string path)
	{
		StartCoroutine(getScreenTexture(path));
	}

	private System.Collections.IEnumerator getScreenTexture (string path)
	{
		// Waiting for end of frame lets rendering finish before ReadPixels reads the screen.
		yield return new WaitForEndOfFrame();
		// create our texture
		Texture2D screenTexture = new Texture2D(capwidth, capheight, TextureFormat.RGB24, true);
		// read a portion of the screen (x,y,w,h)
		screenTexture.ReadPixels(new Rect(capx, capy, capwidth, capheight), 0, 0, false);
		screenTexture.Apply();
		
		byte[] data = screenTexture.EncodeToPNG();
		// The texture is destroyed once the PNG bytes are taken, and before the file write, so it
		// is freed even if the write throws.
		Destroy(screenTexture);
		
		// WriteAllBytes replaces any existing file at path.
		System.IO.File.WriteAllBytes(path, data);
	} 
}
