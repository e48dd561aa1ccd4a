/*
 * Tracks loading and download progress in static fields and drives the logo and loading screen
 * from them. Callers feed either the count-based path (AddTotalLoadCount, then AddLoadedCount) or
 * the size-based path (InitDownSize, then AddLoadedSizeByte). Update reads the shared state every
 * frame to set the progress bar and the tip text. Start chooses the logo animation chain from
 * version checks and requests replacement login textures, which LoadLogoCallback swaps in and
 * DeleteLogoRes releases. m_iLogoShowState lets OnMyLogoTweenerFinished and OnLoginUIInited hide
 * the logo only after both have happened, and GetNoticeOffsetForWeb turns four anchor objects into
 * screen margins for the web view.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Loading状态的游戏逻辑处理
/// </summary>
public partial class LogoLogic : MonoBehaviour
{
    /// <summary>
    /// LOGO根节点
    /// </summary>
    static GameObject m_LogoRoot = null;

    /// <summary>
    /// 当前加载资源数
    /// </summary>
    static int m_iCurLoadCount = 0;

    /// <summary>
    /// 总的需要加载的资源数
    /// </summary>
    static int m_iTotalLoadCount = 0;

    /// <summary>
    /// 当前已下载空间大小MB
    /// </summary>
    static float m_fCurLoadMB = 0.0f;

    /// <summary>
    /// 总的需要下载空间大小MB
    /// </summary>
    static float m_fTotalLoadMB = 0.0f;

    /// <summary>
    /// 更新进度
    /// </summary>
    static float m_fProgress = 0.0f;

    /// <summary>
    /// 是否下载完成
    /// </summary>
    static bool m_bComplete = false;

    /// <summary>
    /// 当前文字点号数量
    /// </summary>
    static int m_iPointIndex = 0;

    /// <summary>
    /// 点号显示定时器
    /// </summary>
    static float m_fPointAnimTimer = 0;

    /// <summary>
    /// 当前文本类型
    /// </summary>
    static ELoadingType m_eLoadingType = ELoadingType.CheckRes;

    /// <summary>
    /// 当前公告文字缓存类型
    /// </summary>
    static ELoadingType m_eLastLoadingType = ELoadingType.Max;

    /// <summary>
    /// Loading文本列表
    /// </summary>
    public TextAsset LoadingTipFile = null;

    /// <summary>
    /// Loading文本列表，按ELoadingType枚举顺序定义
    /// </summary>
    public TextAsset LoadingTipFileEx = null;

    /// <summary>
    /// Loading文本本地缓存数组，防止频繁切片字符串消耗cpu
    /// </summary>
    string[] m_TipEx = null;

	/// <summary>
	/// 缓存公告边界坐标值
	/// </summary>
    static float[] m_NoticeOffset = new float[4];

    /// <summary>
    /// Asset name of the background bundle once LoadLogoCallback accepts it. A non-empty value
    /// makes LoadLogoTexture return early and makes DeleteLogoRes release the bundle's reference
    /// count.
    /// </summary>
    static string m_szExLoadBack = string.Empty;

    /// <summary>
    /// Asset name of the logo bundle once LoadLogoCallback accepts it; it is used the same way as
    /// m_szExLoadBack.
    /// </summary>
    static string m_szExLoadLogo = string.Empty;

    /// <summary>
    /// Texture that LoadLogoCallback last assigned to the background widget. It is compared with
    /// the widget's current texture so the callback does not destroy a texture it set itself.
    /// </summary>
    static Texture m_ExLoadBackTex = null;

    /// <summary>
    /// Texture that LoadLogoCallback last assigned to the logo widget; it is used the same way as
    /// m_ExLoadBackTex.
    /// </summary>
    static Texture m_ExLoadLogoTex = null;

    /// <summary>
    /// 获取更新进度
    /// </summary>
    /// <returns></returns>
    public static float GetProgress()
    {
        // Whichever path ran last writes this value. Both paths clamp the numerator to the total,
        // so with a positive total it stays between 0 and 1.
        return m_fProgress;
    }

    /// <summary>
    /// 获取当前已更新大小
    /// </summary>
    /// <returns></returns>
    public static float GetCurLoadMB()
    {
        return m_fCurLoadMB;
    }

    /// <summary>
    /// 获取总共需要更新大小
    /// </summary>
    /// <returns></returns>
    public static float GetTotalLoadMB()
    {
        return m_fTotalLoadMB;
    }

    /// <summary>
    /// 更新进度
    /// </summary>
    public static void AddLoadedCount()
    {
        // Example: with a total of 4 and five calls, the count is clamped back to 4 and progress
        // stays at 1.0 instead of 1.25.
        m_iCurLoadCount++;

        // 当前加载次数大于总数时，重置当前数量为总数
        if (m_iCurLoadCount > m_iTotalLoadCount)
        {
            m_iCurLoadCount = m_iTotalLoadCount;
        }
        // 计算总体进度
        if (m_iTotalLoadCount > 0)
        {
            // When the total is still 0, progress keeps its old value, which avoids a division by
            // zero.
            m_fProgress = (float)m_iCurLoadCount / m_iTotalLoadCount;
        }
    }

    /// <summary>
    /// 追加总的进度数
    /// </summary>
    /// <param name="iCount"></param>
    public static void AddTotalLoadCount(int iCount)
    {
        // Nothing here resets the total, so growing it mid-load lowers the fraction. At 3 of 4
        // (0.75), adding 4 makes the next AddLoadedCount give 4/8 = 0.5.
        m_iTotalLoadCount += iCount;
    }

    /// <summary>
    /// 获取或设置是否更新完成
    /// </summary>
    public static bool Complete
    {
        get { return m_bComplete; }
        // While this is true, Update forces the slider to 1 whatever m_fProgress holds.
        set { m_bComplete = value; }
    }

    /// <summary>
    /// 设置显示的文本类型
    /// </summary>
    /// <param name="eType"></param>
    public static void SetLoadindType(ELoadingType eType)
    {
        // Update applies the change on the next frame. Any type other than DownSize rewrites the
        // tip text once, while DownSize rewrites it every frame.
        m_eLoadingType = eType;
    }

    /// <summary>
    /// 初始化下载大小
    /// </summary>
    public static void InitDownSize(long iTotalSizeByte)
    {
        // Resets the size-based progress and switches to DownSize so that Update starts showing MB
        // and speed text.
        Complete = false;
        m_fCurLoadMB = 0;
        SetLoadindType(ELoadingType.DownSize);
        m_fProgress = 0.0f;
        // Example: 5,242,880 bytes gives 5.00 MB. Zero or negative input is floored to 0.01 MB, so
        // the division in AddLoadedSizeByte never has a zero divisor after this call.
        m_fTotalLoadMB = Mathf.Max(((float)iTotalSizeByte) / 1024 / 1024, 0.01f);
    }

    /// <summary>
    /// 添加已下载大小
    /// </summary>
    /// <param name="iSizeByte"></param>
    public static void AddLoadedSizeByte(int iSizeByte)
    {
        // Example: 1,048,576 bytes adds 1.0 MB. The sum is clamped to the total so the fraction
        // cannot pass 1.
        m_fCurLoadMB += (float)iSizeByte / 1024 / 1024;
        if (m_fCurLoadMB > m_fTotalLoadMB)
        {
            m_fCurLoadMB = m_fTotalLoadMB;
        }
        // Example: 2.5 MB of 5 MB gives 0.5.
        m_fProgress = m_fCurLoadMB / m_fTotalLoadMB;
    }
    
    /// <summary>
    /// MainUI逻辑初始化
    /// </summary>
    void Start()
    {
        // DoOpenWebView does nothing while m_LogoRoot is null, so the notice view can open only
        // after this lookup finds the node.
        m_LogoRoot = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + "Logo");
        m_UIData.Init(m_LogoRoot);

        m_UIData.UpdateQuitOnly_Active = false;
                                                                  
        m_UIData.DiskQuitOnly_Active = false;
        m_UIData.UpdateNoWIFI_Active = false;
        m_UIData.UpdateNoticeMsgBox_Active = false;
        m_UIData.UpdateNotice_Active = false;

        m_UIData.ProgressBar_sliderValue = 0;

        // State 2 means the company logo animation needs no wait; only the Zenvalor special-splash
        // path with a company animation sets it to 0.
        m_iLogoShowState = 2;
		if (CommonDefines.IsHKVersion()){
			m_UIData.LoginBack_Active = false;
        	m_UIData.LoginLogo_Active = false;
		}
		else{
			m_UIData.LoginBack_HK_Active = false;
			m_UIData.LoginLogo_HK_Active = false;
		}

        // Each line is indexed by the integer value of ELoadingType. Without the file, a single
        // entry copied from the current label text serves as the index-0 fallback in Update.
        if (null != LoadingTipFileEx)
        {
            m_TipEx = LoadingTipFileEx.text.Split('\n');
        }
        else
        {
            m_TipEx = new string[1] { m_UIData.LoadingType_Text };
        }

		// With the special splash and RalvilorAnim present, that animation plays first and its
		// finish callback shows and plays MyCompanyAnim. BGPAnim is lengthened by its duration to
		// cover both. MyCompanyAnim gets no finish callback here, so the state stays 2.
		if (CommonDefines.IsRALVILORVersion())
		{
			m_UIData.m_ZenvalorLogo_Active = false;
			m_UIData.m_RalvilorLogo_Active = true;
			if (null != m_UIData.RalvilorAnim && CommonDefines.IsSpecialSplashVersion())
			{
				m_UIData.RalvilorAnim.SetTweenerFinishFunc(OnZenvalorLogoTweenerFinished);
				m_UIData.RalvilorAnim.Play();
				m_UIData.MyCompanyAnim_Active = false;

				if (null != m_UIData.BGPAnim)
				{
					m_UIData.BGPAnim.Duration += m_UIData.RalvilorAnim.Duration;
					m_UIData.BGPAnim.Play();
				}
			}
			else
			{
				m_UIData.RalvilorAnim_Active = false;
				m_UIData.MyCompanyAnim_Play();
				m_UIData.BGPAnim_Play();
			} 
		}else
		{ 
			m_UIData.m_ZenvalorLogo_Active = true;
			m_UIData.m_RalvilorLogo_Active = false;
			if (null != m_UIData.ZenvalorAnim && CommonDefines.IsSpecialSplashVersion())
			{
				// Adds 3 to the animation's Delay before playing. The same finish callback then
				// chains into MyCompanyAnim.
				m_UIData.ZenvalorAnim.Delay += 3;
				m_UIData.ZenvalorAnim.SetTweenerFinishFunc(OnZenvalorLogoTweenerFinished);
				m_UIData.ZenvalorAnim.Play();

				if (null != m_UIData.MyCompanyAnim)
				{
					// This is the only place the state becomes 0. From here OnLoginUIInited and
					// OnMyLogoTweenerFinished must both run before the logo hides.
					m_iLogoShowState = 0;
					m_UIData.MyCompanyAnim.SetTweenerFinishFunc(OnMyLogoTweenerFinished);
					m_UIData.MyCompanyAnim_Active = false;
				}

				if (null != m_UIData.BGPAnim)
				{
					// BGPAnim is extended by the full play time of ZenvalorAnim so the background
					// lasts through both animations.
					m_UIData.BGPAnim.Duration += m_UIData.ZenvalorAnim.GetTotalPlayTime();
					m_UIData.BGPAnim.Play();
				}
			}
			else
			{
				// Without the special splash, the second animation is hidden, and the company
				// animation and background play immediately.
				m_UIData.ZenvalorAnim_Active = false;
				m_UIData.MyCompanyAnim_Play();
				m_UIData.BGPAnim_Play();
			}
		}

        // Returns early unless the saved update version matches this build and the bundle files
        // exist.
        LoadLogoTexture();

        // Lets the script side close the notice panel by the name Logo_CloseNotice.
        MonoToScript.GetInstance().RegisterFunction("Logo_CloseNotice", CloseNoticePanel);
    }

    /// <summary>
    /// LOGO动画播放完成回调
    /// </summary>
    /// <param name="Owner"></param>
    void OnZenvalorLogoTweenerFinished(UIAnimation Owner)
    {
        // Re-activates the company animation that Start hid, so it plays after the first logo
        // animation.
        m_UIData.MyCompanyAnim_Active = true;
        m_UIData.MyCompanyAnim_Play();
    }

    /// <summary>
    /// MyLogo动画播放完成
    /// </summary>
    /// <param name="Owner"></param>
    void OnMyLogoTweenerFinished(UIAnimation Owner)
    {
        // State 1 means the login UI finished initialising while this animation ran, so the logo
        // hides now. Otherwise state 2 tells OnLoginUIInited to hide it directly.
        if (m_iLogoShowState == 1)
        {
            m_UIData.logoShow_Active = false;
        }
        else
        {
            m_iLogoShowState = 2;
        }
    }

    /// <summary>
    /// MainUI逻辑更新
    /// </summary>
    void Update()
    {
        // 更新速度
        if (ELoadingType.DownSize == m_eLoadingType)
        {
            // Keeping the last type equal to DownSize means that leaving DownSize makes the else
            // branch see a change and refresh the text.
            m_eLastLoadingType = m_eLoadingType;
            if (null != m_TipEx)
            {
				// Example: 2048 KB/s becomes "2.00MB/S" and 512.5 becomes "512.50KB/S". Exactly
				// 1024 stays in KB.
				float fSpeed = AssetDownloader.GetInstance().GetDownloadSpeedKBS();
                // 计算下载速度
                string szSpeed = string.Empty;
                // 要以M为单位显示
                if (fSpeed > 1024)
                {
                    fSpeed = fSpeed / 1024;
                    szSpeed = fSpeed.ToString("F2") + "MB/S";
                }
                else
                {
                    szSpeed = fSpeed.ToString("F2") + "KB/S";
                }
                if( m_eLoadingType >= 0 && (int)m_eLoadingType < m_TipEx.Length )
                {
                    m_UIData.LoadingType_Text = m_TipEx[(int)m_eLoadingType] + "    " + m_fCurLoadMB.ToString("F2") + "MB/" + m_fTotalLoadMB.ToString("F2") + "MB - " + szSpeed;
                }
                else if( m_TipEx.Length > 0 )
                {
                    m_UIData.LoadingType_Text = m_TipEx[0] + "    " + m_fCurLoadMB.ToString("F2") + "MB/" + m_fTotalLoadMB.ToString("F2") + "MB - " + szSpeed;
                }
                else
                {
                    m_UIData.LoadingType_Text = m_fCurLoadMB.ToString("F2") + "MB/" + m_fTotalLoadMB.ToString("F2") + "MB - " + szSpeed;
                }
            }
        }
        // 更换文本
        else if (m_eLastLoadingType != m_eLoadingType)
        {
            // Runs once per change of type, because the last type is updated here.
            m_eLastLoadingType = m_eLoadingType;
            if( null != m_TipEx )
            {
                if( m_eLoadingType >= 0 && (int)m_eLoadingType < m_TipEx.Length )
                {
                    m_UIData.LoadingType_Text = m_TipEx[(int)m_eLoadingType];
                }
                else if( m_TipEx.Length > 0 )
                {
                    m_UIData.LoadingType_Text = m_TipEx[0];
                }
            }
            m_UIData.ProgressBar_sliderValue = 0;
        }

        // 更新进度条
        m_UIData.ProgressBar_sliderValue = Complete ? 1 : m_fProgress;
    }

    /// <summary>
    /// 再次打开webView
    /// </summary>
    /// <param name="isAgain"></param>
    public static void SetisCanAgainView(bool isAgain)
    {
        // DoOpenWebView sets isFirst to false after opening. Passing true here allows one more
        // open.
        isFirst = isAgain;
    }

	/// <summary>
	/// 显示登录界面
	/// </summary>
	public static void ShowLoginBack()
	{
		// Does nothing if the background parent widget is missing.
		if (null == m_UIData.LoginBackParent)
			return ;
		m_UIData.LoginBackParent.SetActive(true);
        // Repeats the load so the texture can appear. It returns early if either texture is
        // already loaded.
        LoadLogoTexture();
	}

    /// <summary>
    /// 登录界面Init完成回调
    /// </summary>
    public static void OnLoginUIInited()
    {
        // Hides the progress bar. In state 0 the hide is deferred until MyCompanyAnim finishes; in
        // any other state the logo hides at once.
        m_UIData.ProgressBar_Active = false;
        if (m_iLogoShowState == 0)
        {
            m_iLogoShowState = 1;
        }
        else
        {
            m_UIData.logoShow_Active = false;
        }
    }

    /// <summary>
    /// 加载LOGO图片
    /// </summary>
    static void LoadLogoTexture()
    {
        // Once either texture has been accepted, no further load is attempted until DeleteLogoRes
        // clears both names.
        if (!string.IsNullOrEmpty(m_szExLoadBack) || !string.IsNullOrEmpty(m_szExLoadLogo))
        {
            return;
        }
        // Proceeds only when the saved last-update version string equals this build's
        // PUBLISH_VERSION_BUILD.
        string szLastVersion = ConfigDB.ReadDataString(RRM_SAVEDATA.RRM_LAST_UPDATE_VERSION);
        if (!CommonHeader.PUBLISH_VERSION_BUILD.Equals(szLastVersion))
        {
            return;
        }
        // The HK build appends "_hk" to both bundle names.
        string szLogoTextureName = "logo001_tex_iconpkg";
        string szBackTextureName = "loginback_001_tex_iconpkg";
        if (CommonDefines.IsHKVersion())
        {
            szLogoTextureName += "_hk";
            szBackTextureName += "_hk";
        }
        // Each bundle is requested only if its file exists at the download save path. ParamData 1
        // marks the background and 2 the logo, and LoadLogoCallback routes on that value.
        if (File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath(szBackTextureName, EAssetType.ASSET_ICON)))
        {
            AssetLoader.GetInstance().LoadAssetBundle(szBackTextureName, EAssetType.ASSET_ICON, EAssetResType.Texture, LoadLogoCallback, new ParamData(1));
        }
        if( File.Exists(AssetPath.GetInstance().GetAssetDownloadSavePath(szLogoTextureName, EAssetType.ASSET_ICON)) )
        {
            AssetLoader.GetInstance().LoadAssetBundle(szLogoTextureName, EAssetType.ASSET_ICON, EAssetResType.Texture, LoadLogoCallback, new ParamData(2));
        }
    }

    /// <summary>
    /// 删除动画LOGO
    /// </summary>
    static public void DeleteLogoRes()
    {
        // Releases the bundle references and clears the names, so a later LoadLogoTexture can load
        // again.
        if (!string.IsNullOrEmpty(m_szExLoadBack))
        {
            AssetInfoMgr.Instance.DecRefCount(m_szExLoadBack, true, true);
            m_szExLoadBack = string.Empty;
        }
        if (!string.IsNullOrEmpty(m_szExLoadLogo))
        {
            AssetInfoMgr.Instance.DecRefCount(m_szExLoadLogo, true, true);
            m_szExLoadLogo = string.Empty;
        }

        if (null != m_UIData.logoShow)
        {
            // The subtree is activated first because GetComponentsInChildren without arguments
            // skips inactive objects. It is deactivated again afterwards.
            m_UIData.logoShow.SetActive(true);
            m_UIData.MyCompanyAnim_Active = true;
            if (!CommonDefines.IsRALVILORVersion())
            {
                m_UIData.ZenvalorAnim_Active = true;
            }
            m_UIData.BGPAnim_Active = true;
            // 删除用过的纹理,变为备用切片
            UISprite[] uiSprites = m_UIData.logoShow.GetComponentsInChildren<UISprite>();
            if (null != uiSprites && uiSprites.Length > 0)
            {
                List<Material> listM = new List<Material>();
                for (int i = 0; i < uiSprites.Length; ++i)
                {
                    Material m = uiSprites[i].material;
                    // The list removes duplicate materials, so a texture shared by several sprites
                    // is destroyed only once.
                    if (null != m && !listM.Contains(m))
                    {
                        listM.Add(m);
                        if (null != m.mainTexture)
                        {
                            // Passing true to DestroyImmediate allows destroying the texture asset
                            // itself, not just a scene instance.
                            Object.DestroyImmediate(m.mainTexture, true);
                        }
                        // Also destroys the separate alpha texture when the material has a
                        // _MainTexAlpha property.
                        if (m.HasProperty("_MainTexAlpha"))
                        {
                            Texture tx = m.GetTexture("_MainTexAlpha");
                            if (null != tx)
                            {
                                Object.DestroyImmediate(tx, true);
                            }
                        }
                    }
                }
            }
            m_UIData.logoShow.SetActive(false);
            m_UIData.MyCompanyAnim_Active = false;
            if (!CommonDefines.IsRALVILORVersion())
            {
                m_UIData.ZenvalorAnim_Active = false;
            }
            m_UIData.BGPAnim_Active = false;
        }

        // Hides the login background, the logo UI and the logo display last, whether or not the
        // logo node existed.
        m_UIData.LoginBackParent_Active = false;
        m_UIData.logo_UI_Active = false;
        m_UIData.logoShow_Active = false;
    }

    /// <summary>
    /// 更新LOGO图片回调
    /// </summary>
    /// <param name="pInfo"></param>
    /// <param name="pParam"></param>
    static void LoadLogoCallback(AssetInfo pInfo, ParamData pParam)
    {
        // A null result is ignored, so the widget keeps its current texture.
        if (null != pInfo)
        {
            if (1 == pParam.iParam)
            {
                if (null != pInfo.ResTex)
                {
                    // Recording the name makes later LoadLogoTexture calls return early and lets
                    // DeleteLogoRes release this bundle.
                    m_szExLoadBack = pParam.szAssetName;
					var loginback_tex = !CommonDefines.IsHKVersion() ? m_UIData.LoginBack_mainTexture : m_UIData.LoginBack_HK_mainTexture;
					var loginback_alpha = !CommonDefines.IsHKVersion() ? m_UIData.LoginBack_mainTextureAlpha : m_UIData.LoginBack_HK_mainTextureAlpha;
                    // The current texture and its alpha are destroyed only when they differ from
                    // the last texture this callback assigned. A texture set by an earlier
                    // callback is left alone.
                    if (loginback_tex != m_ExLoadBackTex)
                    {
                         if (null != loginback_tex)
                        {
                            Object.DestroyImmediate(loginback_tex, true);
                        }
                        if (null != loginback_alpha)
                        {
                            Object.DestroyImmediate(loginback_alpha, true);
                        }
                    }
                    m_ExLoadBackTex = pInfo.ResTex;

					if(CommonDefines.IsHKVersion()){
						m_UIData.LoginBack_HK_mainTexture = pInfo.ResTex;
                        m_UIData.LoginBack_HK_mainTextureAlpha = pInfo.ResTexAlpha;
                        m_UIData.LoginBack_HK_Active = false;
                        m_UIData.LoginBack_HK_Active = true;	
					}else{
						m_UIData.LoginBack_mainTexture = pInfo.ResTex;
						m_UIData.LoginBack_mainTextureAlpha = pInfo.ResTexAlpha;
						m_UIData.LoginBack_Active = false;
						m_UIData.LoginBack_Active = true;
					}
                }
            }
            else if (2 == pParam.iParam)
            {
                if (null != pInfo.ResTex)
                {
                    // Recording the name makes later LoadLogoTexture calls return early and lets
                    // DeleteLogoRes release this bundle.
                    m_szExLoadLogo = pParam.szAssetName;
                    var loginlogo_tex = !CommonDefines.IsHKVersion() ? m_UIData.LoginLogo_mainTexture : m_UIData.LoginLogo_HK_mainTexture;
                    var loginlogo_alpha = !CommonDefines.IsHKVersion() ? m_UIData.LoginLogo_mainTextureAlpha : m_UIData.LoginLogo_HK_mainTextureAlpha;
                    // Applies the same destroy-unless-ours rule as the background branch.
                    if (loginlogo_tex != m_ExLoadLogoTex)
                    {
                        if ( null != loginlogo_tex )
                        {
                            Object.DestroyImmediate(loginlogo_tex, true);
                        }
                        if ( null != loginlogo_alpha )
                        {
                            Object.DestroyImmediate(loginlogo_alpha, true);
                        }
                    }
                    m_ExLoadLogoTex = pInfo.ResTex;

					if(CommonDefines.IsHKVersion()){
						m_UIData.LoginLogo_HK_mainTexture = pInfo.ResTex;
                        m_UIData.LoginLogo_HK_mainTextureAlpha = pInfo.ResTexAlpha;
                        m_UIData.LoginLogo_HK_Active = false;
                        m_UIData.LoginLogo_HK_Active = true;
					}else{
						m_UIData.LoginLogo_mainTexture = pInfo.ResTex;
						m_UIData.LoginLogo_mainTextureAlpha = pInfo.ResTexAlpha;
						// In the VN build the logo gets the new texture but stays hidden.
						if (CommonDefines.IsVNVersion()) {
							m_UIData.LoginLogo_Active = false;
                        } else {
							m_UIData.LoginLogo_Active = true;
						}
					}
                }
            }
        }
    }

    /// <summary>
    /// 获取公告偏移数值,绑定的Object为空时,默认偏移数值为0
    /// </summary>
    static float[] GetNoticeOffsetForWeb()
    {
        // All four anchors are required. Otherwise the previously cached values are returned,
        // which start as zeros.
        if (null != m_UIData.TopObj && null != m_UIData.LeftObj && null != m_UIData.RightObj  && null != m_UIData.BottomObj)
        {
            // The camera found for the top anchor's layer projects all four anchors.
            UICamera cam = UICamera.FindCameraForLayer(m_UIData.TopObj.layer);
            if (null != cam && null != cam.cachedCamera)
            {
                Vector3 v3_Top = cam.cachedCamera.WorldToScreenPoint(m_UIData.TopObj.transform.position);
                Vector3 v3_Left = cam.cachedCamera.WorldToScreenPoint(m_UIData.LeftObj.transform.position);
                Vector3 v3_Right = cam.cachedCamera.WorldToScreenPoint(m_UIData.RightObj.transform.position);
                Vector3 v3_Bottom = cam.cachedCamera.WorldToScreenPoint(m_UIData.BottomObj.transform.position);

                // The order is left, top, right, bottom, each as a pixel distance from that screen
                // edge. Screen y runs up from the bottom, so on a 1080-pixel screen a top anchor
                // at y=1000 gives 80.
                m_NoticeOffset[0] = v3_Left.x;
                m_NoticeOffset[1] = Screen.height - v3_Top.y;
                m_NoticeOffset[2] = Screen.width - v3_Right.x;
                m_NoticeOffset[3] = v3_Bottom.y;
            }
        }
        // The same static array is returned on every call, so each call overwrites what earlier
        // callers received.
        return m_NoticeOffset;
    }
    
}
