using System;
using System.Runtime.CompilerServices;
using UnityEngine;
#if UNITY_EDITOR
#endif

/// <summary>
/// TourChapter的UI数据
/// </summary>
public class TourChapterUIData
{
    public int iChapterId;

    public bool IsLoading;
    public string szAssetName;
    public GameObject ObjectRoot;
    public GameObject ChapterObjRoot;
    public GameObject ChapterParent;

    private string RaidInfo_Name;
    private GameObject _RaidInfo;

    /// <summary>
    /// 关卡	
    /// </summary>
    public GameObject RaidInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _RaidInfo)
            {
                _RaidInfo = DefaultUIData.GetDefaultObject();
            }
            return _RaidInfo;
        }
    }
    

    /// <summary>
    /// 初始化UI
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        ObjectRoot = InRoot;

        if (null == InRoot)
        {
            return;
        }
        
        InRoot.SetActive(true);

        UIProgramData[] ProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == ProgramDatas || ProgramDatas.Length < 1)
        {
            return;
        }

        for (int iProgramData = 0; iProgramData < ProgramDatas.Length; ++iProgramData)
        {
            UIProgramData ProgramData = ProgramDatas[iProgramData];
            if (null == ProgramData.ExportData || ProgramData.ExportData.Length <= 0)
            {
                continue;
            }

            for (int InfoIndex = 0; InfoIndex < ProgramData.ExportData.Length; InfoIndex++)
            {
                UIExportData ExportData = ProgramData.ExportData[InfoIndex];
                if (null == ExportData)
                {
                    continue;
                }

                if (RaidInfo_Name == ExportData.VariableName)
                {
                    _RaidInfo = ProgramData.gameObject;
                }
            }
        }
    }
    public bool RaidInfo_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != RaidInfo && RaidInfo.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != RaidInfo)
            {
                RaidInfo.SetActive(value);
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        UnityEngine.Object.Destroy(ChapterObjRoot);
        ChapterObjRoot = null;
        IsLoading = false;
        szAssetName = string.Empty;
        UnityEngine.Object.Destroy(ObjectRoot);
    }
}
