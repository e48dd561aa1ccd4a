/*
 * Drives a login screen that shows a device identifier, plays login music and a progress bar, and
 * lets the start button launch offline play only for identifiers on an allow list. OnInitMainUI
 * looks up the child widgets once. ShowLoginButton, HideAll and UpdateProgress then act on those
 * cached references and skip any that are null. LoadMusicEditIniCallBack fills the allow list in
 * m_ValidIds from the "UDID" section of an ini text asset. OnClickStart compares the lower-cased
 * identifier from GetUDID against that list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Net.NetworkInformation;
using UnityEngine;

public class GUIMusicEditLogin : GUIBase  
{
    private GameObject m_StartGroup;
    private GameObject m_EffectGroup;
    private GameObject m_LoadingGroup;
    private UISlider m_ProgressBar;

    private UILabel m_UDIDLabel;
    /// <summary>
    /// Holds lower-cased identifiers and is only ever appended to, so while it is empty every start
    /// click is refused.
    /// </summary>
    private List<string> m_ValidIds = new List<string>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnInitMainUI() 
    {
        // Paths are relative to m_UIObject, and each of these fields is null-checked wherever it
        // is used later.
        m_StartGroup = GetChildObject(m_UIObject.transform, "Main/Start");
        m_EffectGroup = GetChildObject(m_UIObject.transform, "Main/Background");
        m_LoadingGroup = GetChildObject(m_UIObject.transform, "Main/ProgressBar");
        if (null != m_LoadingGroup)
        {
            // The slider is only looked up when the loading group exists, so otherwise
            // m_ProgressBar stays null and UpdateProgress does nothing.
            m_ProgressBar = NGUITools.FindChildComponent<UISlider>(m_LoadingGroup, "Progress Bar");
        }
        m_UDIDLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/UDID/Label");

        SoundTools.PlayGameMusic(SOUND_ID.MUSIC_ID_LOGIN_MUSIC, 0.0f, true, SoundTools.EMusicPlayType.Login);

        DataManager.Instance.OnLoginUIInitDone();
        ClientLogin.FirstLogin = true;

        // The logo is found by an absolute hierarchy path, outside m_UIObject, and is hidden if
        // present.
        GameObject l_StartLogo = UnityEngine.GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + "Logo");
        if (null != l_StartLogo)
        {
            l_StartLogo.SetActive(false);
        }

        // mac地址
        if (null != m_UDIDLabel)
        {
            m_UDIDLabel.text = GetUDID();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnDestroyUI() { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnFocus(System.Object obj) 
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowLoginButton()
    {
        if (null != m_LoadingGroup)
        {
            // Switches from loading to start by hiding the loading group and showing the start
            // group; HideAll reverses only the second half and leaves the loading group as it is.
            m_LoadingGroup.SetActive(false);
        }
        if (null != m_StartGroup)
        {
            m_StartGroup.SetActive(true);
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void HideAll()
    {
        if (null != m_StartGroup)
        {
            m_StartGroup.SetActive(false);
        }
        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateProgress(float fProgress)
    {
        if (null == m_ProgressBar)
            return;

        // Example: an input of 1.3 is shown as 1.0 and -0.2 as 0; any value past 0.9 also switches
        // the background effect on, and nothing here switches it off again.
        float fRealProcess = Mathf.Clamp01(fProgress);
        m_ProgressBar.sliderValue = fRealProcess;

        if ( fRealProcess > 0.9f && null != m_EffectGroup)
        {
            if (!m_EffectGroup.activeSelf)
            {
                m_EffectGroup.SetActive(true);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetMacAddressInWindows()
    {
        // Returns the physical address of the first interface listed, lower-cased; the loop body
        // returns on its first pass, and the result is empty when no interface is listed.
        NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();

        if (null != nis)
        {
            for (int idx = 0; idx < nis.Length; idx++)
            {
                System.Net.NetworkInformation.PhysicalAddress mac = nis[idx].GetPhysicalAddress();
                string szMac = mac.ToString();

                return szMac.ToLower();
            }
        }

        return string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private string GetUDID()
    {
        string szUDID = string.Empty;
        // The value is passed through unchanged, so the label shows it as received and
        // OnClickStart lower-cases it itself.
        szUDID = GameReport.GetMacAddr();
        return szUDID;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadMusicEditIniCallBack(AssetInfo pInfo, ParamData paramData)
    {
        // Without asset info the named asset is still released and the allow list is left
        // unchanged.
        if (null == pInfo)
        {
            TextAssetMgr.DeleteAsset(paramData.szAssetName, true);
            return;
        }

        IniReader l_pIniReader = new IniReader();
        TextAsset l_pTextAsset = pInfo.ResTextAsset;

        if (null != l_pTextAsset &&
            l_pTextAsset.bytes.Length > 0)
        {
            l_pIniReader.Parse(l_pTextAsset.text);

            // Keys are read as Id0, Id1 and so on up to Id999, and reading stops at the first
            // missing or empty one; with Id0, Id1 and Id3 present, only the first two are loaded.
            for (int i = 0; i < 1000; i++)
            {
                string str = l_pIniReader.GetString("UDID", "Id" + i.ToString(), string.Empty);
                if (string.IsNullOrEmpty(str))
                {
                    break;
                }
                str = str.ToLower();
                m_ValidIds.Add(str);
            }
        }

        // The asset is released after parsing, whether or not the text held any bytes.
        TextAssetMgr.DeleteAsset(paramData.szAssetName, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickStart(MonoToScriptBase MonoParam)
    {
        string szUDID = GetUDID();

        // An empty identifier and an identifier that is not on the list produce the same message.
        if (string.IsNullOrEmpty(szUDID))
        {
            MessageBox.Instance.CreateMsgBoxOnlyBtn("Not Supported!");
            return;
        }

        // Both sides are lower-cased (the list when it is loaded), so matching ignores letter
        // case; for example, "AB12" matches a stored "ab12".
        szUDID = szUDID.ToLower();

        bool bValid = false;
        for (int i = 0; i < m_ValidIds.Count; i++)
        {
            if (m_ValidIds[i].Equals(szUDID))
            {
                bValid = true;
                break;
            }
        }

        if (!bValid)
        {
            MessageBox.Instance.CreateMsgBoxOnlyBtn("Not Supported!");
            return;
        }

        OfflinePlay.GetInstance().StartOfflinePlay();
    }
}
