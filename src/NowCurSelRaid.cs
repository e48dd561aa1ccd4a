using System;
using System.Runtime.CompilerServices;
using UnityEngine;
#if UNITY_EDITOR
#endif

/// <summary>
/// NowCurSelRaid的UI数据
/// </summary>
public class NowCurSelRaid
{
    private string bigLevelEffect_Name = "bigLevelEffect";
    private GameObject _bigLevelEffect;
    private string midLevelEffect_Name = "midLevelEffect";
    private GameObject _midLevelEffect;
    private string NowRaid_Name = "NowRaid";
    private GameObject _NowRaid;
    private string smallLevelEffect_Name = "smallLevelEffect";
    private GameObject _smallLevelEffect;

    /// <summary>
    /// 4主角光效		
    /// </summary>
    public GameObject bigLevelEffect
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _bigLevelEffect)
            {
                _bigLevelEffect = DefaultUIData.GetDefaultObject();
            }
            return _bigLevelEffect;
        }
    }

    /// <summary>
    /// 3主角光效		
    /// </summary>
    public GameObject midLevelEffect
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _midLevelEffect)
            {
                _midLevelEffect = DefaultUIData.GetDefaultObject();
            }
            return _midLevelEffect;
        }
    }

    /// <summary>
    /// 点	
    /// </summary>
    public GameObject NowRaid
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _NowRaid)
            {
                _NowRaid = DefaultUIData.GetDefaultObject();
            }
            return _NowRaid;
        }
    }

    /// <summary>
    /// 2主角光效		
    /// </summary>
    public GameObject smallLevelEffect
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _smallLevelEffect)
            {
                _smallLevelEffect = DefaultUIData.GetDefaultObject();
            }
            return _smallLevelEffect;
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

                if (bigLevelEffect_Name == ExportData.VariableName)
                {
                    _bigLevelEffect = ProgramData.gameObject;
                }
                else if (midLevelEffect_Name == ExportData.VariableName)
                {
                    _midLevelEffect = ProgramData.gameObject;
                }
                else if (NowRaid_Name == ExportData.VariableName)
                {
                    _NowRaid = ProgramData.gameObject;
                }
                else if (smallLevelEffect_Name == ExportData.VariableName)
                {
                    _smallLevelEffect = ProgramData.gameObject;
                }
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        if (null != NowRaid && DefaultUIData.GetDefaultObject() != NowRaid)
        {
            UnityEngine.Object.DestroyImmediate(NowRaid);
        }
    }
    #region ClassProperty
    public bool bigLevelEffect_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != bigLevelEffect && bigLevelEffect.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != bigLevelEffect)
            {
                bigLevelEffect.SetActive(value);
            }
        }
    }
    public bool midLevelEffect_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != midLevelEffect && midLevelEffect.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != midLevelEffect)
            {
                midLevelEffect.SetActive(value);
            }
        }
    }
    public bool NowRaid_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != NowRaid && NowRaid.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != NowRaid)
            {
                NowRaid.SetActive(value);
            }
        }
    }
    public bool smallLevelEffect_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != smallLevelEffect && smallLevelEffect.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != smallLevelEffect)
            {
                smallLevelEffect.SetActive(value);
            }
        }
    }
    #endregion
}
