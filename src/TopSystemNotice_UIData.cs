using System.Runtime.CompilerServices;
using UnityEngine;
#if UNITY_EDITOR
#endif

/// <summary>
/// TopSystemNotice的UI数据
/// </summary>
public class TopSystemNotice_UIData
{
    public GameObject ObjectRoot; //根组件

    private string gameNotice_Name = "gameNotice";
    private ScrollTextCtrl _gameNotice;
    private string MainObj_Name = "MainObj";
    private GameObject _MainObj;
    private string worldNotice_Name = "worldNotice";
    private ScrollTextCtrl _worldNotice;

    /// <summary>
    /// 游戏公告	
    /// </summary>
    public ScrollTextCtrl gameNotice
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _gameNotice)
            {
                _gameNotice = DefaultUIData.GetDefaultObject<ScrollTextCtrl>();
            }
            return _gameNotice;
        }
    }

    public GameObject MainObj
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _MainObj)
            {
                _MainObj = DefaultUIData.GetDefaultObject();
            }
            return _MainObj;
        }
    }

    /// <summary>
    /// 世界公告	
    /// </summary>
    public ScrollTextCtrl worldNotice
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _worldNotice)
            {
                _worldNotice = DefaultUIData.GetDefaultObject<ScrollTextCtrl>();
            }
            return _worldNotice;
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

                if (gameNotice_Name == ExportData.VariableName)
                {
                    _gameNotice = ExportData.UIComponent as ScrollTextCtrl;
                }
                else if (MainObj_Name == ExportData.VariableName)
                {
                    _MainObj = ProgramData.gameObject;
                }
                else if (worldNotice_Name == ExportData.VariableName)
                {
                    _worldNotice = ExportData.UIComponent as ScrollTextCtrl;
                }
            }
        }
    }
    public bool gameNotice_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != gameNotice && gameNotice.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != gameNotice)
            {
                gameNotice.gameObject.SetActive(value);
            }
        }
    }
    public bool gameNotice_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != gameNotice && gameNotice.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != gameNotice)
            {
                gameNotice.enabled = value;
            }
        }
    }
    public bool MainObj_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != MainObj && MainObj.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != MainObj)
            {
                MainObj.SetActive(value);
            }
        }
    }
    public bool worldNotice_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != worldNotice && worldNotice.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != worldNotice)
            {
                worldNotice.gameObject.SetActive(value);
            }
        }
    }
    public bool worldNotice_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != worldNotice && worldNotice.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != worldNotice)
            {
                worldNotice.enabled = value;
            }
        }
    }
}
