using System;
using System.Runtime.CompilerServices;
using UnityEngine;
#if UNITY_EDITOR
#endif

/// <summary>
/// TourAwardIcon的UI数据
/// </summary>
public class TourAwardIcon
{
    private string lvAwardItemContent_Name = "lvAwardItemContent";
    private UIItemContent _lvAwardItemContent;
    private string MyMonoScript_Name = "MyMonoScript";
    private MonoToScriptParam2Event _MyMonoScript;
    private string TourAwardIconTemplate_Name = "TourAwardIconTemplate";
    private GameObject _TourAwardIconTemplate;

    /// <summary>
    /// lvAwardItemContent组件
    /// </summary>
    public UIItemContent lvAwardItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _lvAwardItemContent)
            {
                _lvAwardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _lvAwardItemContent;
        }
    }

    /// <summary>
    /// MyMonoScript组件
    /// </summary>
    public MonoToScriptParam2Event MyMonoScript
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MyMonoScript)
            {
                _MyMonoScript = DefaultUIData.GetDefaultObject<MonoToScriptParam2Event>();
            }
            return _MyMonoScript;
        }
    }

    public GameObject TourAwardIconTemplate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _TourAwardIconTemplate)
            {
                _TourAwardIconTemplate = DefaultUIData.GetDefaultObject();
            }
            return _TourAwardIconTemplate;
        }
    }
    

    /// <summary>
    /// 初始化UI
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
       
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

                if (lvAwardItemContent_Name == ExportData.VariableName)
                {
                    _lvAwardItemContent = ExportData.UIComponent as UIItemContent;
                }
                else if (MyMonoScript_Name == ExportData.VariableName)
                {
                    _MyMonoScript = ExportData.UIComponent as MonoToScriptParam2Event;
                }
                else if (TourAwardIconTemplate_Name == ExportData.VariableName)
                {
                    _TourAwardIconTemplate = ProgramData.gameObject;
                }
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        if (null != TourAwardIconTemplate && DefaultUIData.GetDefaultObject() != TourAwardIconTemplate)
        {
            UnityEngine.Object.DestroyImmediate(TourAwardIconTemplate);
        }
    }
    #region ClassProperty
    public bool lvAwardItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != lvAwardItemContent && lvAwardItemContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != lvAwardItemContent)
            {
                lvAwardItemContent.gameObject.SetActive(value);
            }
        }
    }
    public bool lvAwardItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != lvAwardItemContent && lvAwardItemContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != lvAwardItemContent)
            {
                lvAwardItemContent.enabled = value;
            }
        }
    }
    public bool MyMonoScript_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MyMonoScript && MyMonoScript.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MyMonoScript)
            {
                MyMonoScript.gameObject.SetActive(value);
            }
        }
    }
    public bool MyMonoScript_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MyMonoScript && MyMonoScript.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MyMonoScript)
            {
                MyMonoScript.enabled = value;
            }
        }
    }
    public bool TourAwardIconTemplate_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != TourAwardIconTemplate && TourAwardIconTemplate.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != TourAwardIconTemplate)
            {
                TourAwardIconTemplate.SetActive(value);
            }
        }
    }
    #endregion
}
