/*
 * Answers graphics-quality questions by deferring to the system settings, and runs a one-time FPS
 * sampling pass. On low quality, GetPlayerShader uses these answers to swap a material's shader
 * for a lighter one chosen by name. BeginFPSCheck starts sampling once per run unless a saved flag
 * shows an earlier check finished. Update, called each fixed tick, ends sampling after the
 * configured time and saves that flag. FPSCheckBreak aborts a running sample and lets
 * BeginFPSCheck start over.
 */
using System;
using UnityEngine;

//当前设备低画质限制
public class Performance
{
    /// <summary>
    /// Seconds accumulated since sampling began; set to 0 when a check starts and when it is broken
    /// off.
    /// </summary>
    float m_fFPSCheckTime = 0;
    bool  m_bInFPSCheck = false;
    /// <summary>
    /// Makes BeginFPSCheck read the saved flag at most once per run, until FPSCheckBreak clears it.
    /// </summary>
    bool  m_bAlreadyChecked = false;
    
    /// <summary>
    /// Default check duration in seconds and low frame-rate limit; BeginFPSCheck replaces both with
    /// the default ini's FPSCheck values, falling back to these numbers.
    /// </summary>
    float FPS_CHECK_TIME = 10;
    float FPS_LOW_LIMIT = 30;

    //Singleton
    private static readonly Performance s_Instance = new Performance();
    public static Performance Instance
    {
        get
        {
            return s_Instance;
        }
    }

    // 低画质，则关闭后期
    public bool IsLowPerformance()
    {
        return SysSettingsLogic.Instance.IsLowGraphicsQuality();
    }

    // 包含低和中画质
    public bool IsMiddleOrLowPerformance()
    {
        if (IsLowPerformance())
        {
            return true;
        }
        return IsLowPerformance() || IsMiddlePerformance();
    }

    public bool IsMiddlePerformance()
    {
        return SysSettingsLogic.Instance.IsMiddleGraphicsQuality();
    }

    //降低模型材质精度
    public void GetPlayerShader(Material Mat)
    {

        if (null == Mat)
            return;
        if (null == Mat.shader)
            return;

        if (IsLowPerformance())
        {

            string OldShaderName = Mat.shader.name;
            string NewShaderName = string.Empty;

            // Only shader names containing ModelColor are remapped; any other name leaves
            // NewShaderName empty and the material untouched. The tests run in order, so a name
            // containing both Special and Transparent takes the Special branch.
            if (OldShaderName.Contains("ModelColor"))
            {
                if (OldShaderName.Contains("Special"))
                {
                    if (OldShaderName.Contains("Skin"))
                    {
                        if (OldShaderName.Contains("Anim"))
                            NewShaderName = "Hidden/LightProbes Diffuse - Skin Anim";//(光照探针 - 极简 带动作皮肤)
                        else
                            NewShaderName = "Hidden/LightProbes Diffuse - Skin"; //(光照探针 - 极简 皮肤)
                    }
                    else if (OldShaderName.Contains("Stockings"))
                    {
                        if (OldShaderName.Contains("Anim"))
                            NewShaderName = "Hidden/LightProbes Diffuse - Stockings Anim";
                        else
                            NewShaderName = "Hidden/LightProbes Diffuse - Stockings";
                    }
                    else if(OldShaderName.Contains("Face"))
                    {
                        if (OldShaderName.Contains("Anim"))
                            NewShaderName = "Hidden/LightProbesDiffuse - Face Anim";
                        else
                            NewShaderName = "Hidden/LightProbesDiffuse - Face";
                    }
                    else if (OldShaderName.Contains("Double Side"))
                    {
                        NewShaderName = "Hidden/LightProbes Diffuse Double Side";
                    }
                    else
                    {
                        NewShaderName = "Hidden/LightProbes Diffuse";
                    }
                }
                else if (OldShaderName.Contains("Transparent"))
                {
                    if (OldShaderName.Contains("Double Side"))
                    {
                        if (OldShaderName.Contains("Alpha"))
                            NewShaderName = "Hidden/LightProbes Transparent Alpha Double Side";
                        else
                            NewShaderName = "Hidden/LightProbes Transparent Double Side";
                    }
                    else
                    {
                        if (OldShaderName.Contains("Alpha"))
                            NewShaderName = "Hidden/LightProbes Transparent Alpha";
                        else
                            NewShaderName = "Hidden/LightProbes Transparent";
                    }
                }
                else if (OldShaderName.Contains("Double Side"))
                {
                    NewShaderName = "Hidden/LightProbes Diffuse Double Side";
                }
                else
                {
                    NewShaderName = "Hidden/LightProbes Diffuse";
                }

                // The suffix is added after the variant is chosen, and C1/CN1 is tested before
                // C2/CN2. For example, a Transparent Alpha name containing CN2 maps to
                // "Hidden/LightProbes Transparent Alpha - C2".
                if (OldShaderName.Contains("C1") || OldShaderName.Contains("CN1"))
                {
                    NewShaderName += " - C1";
                }
                else if (OldShaderName.Contains("C2") || OldShaderName.Contains("CN2"))
                {
                    NewShaderName += " - C2";
                }

            }

            //使用新的shader
            if (!string.IsNullOrEmpty(NewShaderName))
            {
                // Shader.Find looks the shader up by name and returns null when it finds none.
                Mat.shader = Shader.Find(NewShaderName);
            }

        }
    }

    //在 GUIMgr的 FixedUpdate统一调用
    public void Update()
    {
        // Does nothing unless a check started by BeginFPSCheck is still running.
        if( m_bInFPSCheck )
        {
            //计算帧数
            m_fFPSCheckTime += Time.deltaTime;

            //检查时间到了，就结束采样并记录标记
            if ( m_fFPSCheckTime >= FPS_CHECK_TIME )
            {
                // With a CheckTime of 10, sampling ends on the first tick where the summed deltas
                // reach 10 seconds. The saved flag of 1 then makes BeginFPSCheck skip the check in
                // later runs.
                m_bInFPSCheck = false;
                DisplayFPS.EndSampleAverageFPS();

                //保存数据
                ConfigDB.SaveDataInt(RRM_SAVEDATA.RRM_FPS_CHECK, 1);
            }
        }
    }

    // 游戏开始时调用
    public void BeginFPSCheck()
    {
        //检查标记
        if (!m_bAlreadyChecked)
        {
            m_bAlreadyChecked = true;

            // Any nonzero value skips the check; m_bAlreadyChecked stays true, so this run won't
            // read the flag again.
            int nCheckData = ConfigDB.ReadDataInt(RRM_SAVEDATA.RRM_FPS_CHECK);
            //这次已经检查过，或者标记显示过画质提示窗口
            if (nCheckData != 0)
                return;

            //读取默认配置
            FPS_CHECK_TIME = DataLoader.GetInstance().GetDefaultIniFloat("FPSCheck", "CheckTime", FPS_CHECK_TIME);
            FPS_LOW_LIMIT = DataLoader.GetInstance().GetDefaultIniFloat("FPSCheck", "FPSLow", FPS_LOW_LIMIT);
            // Reset so a restarted check measures the full duration again.
            m_fFPSCheckTime = 0;

            //开始检查: 记录时间
            m_bInFPSCheck = true;
            DisplayFPS.BeginSampleAverageFPS();
        }
    }


    // 在战斗前调用，以免影响检查结果
    public void FPSCheckBreak()
    {
        //看看是否检查中
        if( m_bInFPSCheck )
        {
            m_bInFPSCheck = false;
            // Clearing the guard lets a later BeginFPSCheck start a fresh check, and no flag is
            // saved, so an interrupted check is never counted as done.
            m_bAlreadyChecked = false;
            m_fFPSCheckTime = 0;
            DisplayFPS.EndSampleAverageFPS();
        }
    }



    //图像设置返回处理
    void GraphicsSettingCallback(bool bOK, object param)
    {

        // Only an OK result opens the system settings window; any other answer does nothing.
        if (bOK)
        {
            //打开视频设置窗口 画质设置
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.SYSSETTINGS,
                GUIBase.EUIShowType.PopMain);
        }
    }
}
