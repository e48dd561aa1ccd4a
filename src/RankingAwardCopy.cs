/*
 * Binds two exported UI pieces of a prefab instance, an event component and a texture widget, to
 * typed fields. It then wraps their visibility, enabled state and textures behind properties that
 * tolerate a missing piece. Init walks every UIProgramData under the root, inactive ones included,
 * and copies each export entry whose VariableName equals one of the stored names into the matching
 * field. The component getters fall back to the object DefaultUIData.GetDefaultObject returns
 * whenever the field is null, so callers may read them before Init or after a failed lookup.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// 类说明: UI数据代码(自动生成代码，请勿修改)
/// </summary>
public class RankingAwardCopy : object
{
    /// <summary>
    /// Each name string is the key Init compares with an export entry's VariableName; the field
    /// after it caches the component bound under that key.
    /// </summary>
    string AwardMono_Name = "AwardMono";
    MonoToScriptNoParamEvent _AwardMono = default;
    string Icon_Name = "Icon";
    UITexture _Icon = default;

    public MonoToScriptNoParamEvent AwardMono
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // Unity's overloaded == also reports a destroyed object as null, so a destroyed
            // component is replaced as well; the fallback stays cached in the field until Init
            // overwrites it.
            if (null == _AwardMono)
            {
                _AwardMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }

            return _AwardMono;
        }
    }

    public UITexture Icon
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _Icon)
            {
                _Icon = DefaultUIData.GetDefaultObject<UITexture>();
            }

            return _Icon;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
        {
            return;
        }

        // The root is switched on before the search and stays active after Init returns, even when
        // no entry matches.
        InRoot.SetActive(true);
        // Passing true includes inactive descendants, and the result also contains a UIProgramData
        // on the root itself.
        UIProgramData[] ExportDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);

        if (null == ExportDatas || ExportDatas.Length < 1)
        {
            return;
        }

        for (int i = 0; i < ExportDatas.Length; ++i)
        {
            UIProgramData TempExportData = ExportDatas[i];

            if (null == TempExportData.ExportData)
            {
                continue;
            }

            if (TempExportData.ExportData.Length <= 0)
            {
                continue;
            }

            for (int j = 0; j < TempExportData.ExportData.Length; j++)
            {
                UIExportData TempExportObject = TempExportData.ExportData[j];

                if (null == TempExportObject)
                {
                    continue;
                }

                // The continue skips only the remaining name checks for this entry, and the scan
                // goes on, so when several entries share a name the last one visited wins. A
                // failed as cast stores null, leaving the getter to supply the fallback.
                if (AwardMono_Name == TempExportObject.VariableName)
                {
                    _AwardMono = TempExportObject.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }
                if (Icon_Name == TempExportObject.VariableName)
                {
                    _Icon = TempExportObject.UIComponent as UITexture;
                    continue;
                }
            }
        }

        return;
    }

    public bool AwardMono_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Reads activeSelf, the object's own flag, so this can be true while a parent is
            // inactive; going through the property first swaps a null field for the fallback.
            bool bResult = (null != AwardMono) && AwardMono.gameObject.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AwardMono)
            {
                AwardMono.gameObject.SetActive(value);
            }
        }
    }

    public bool AwardMono_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Toggles only the component's enabled flag, leaving its GameObject active, unlike
            // AwardMono_Active.
            bool bResult = (null != AwardMono) && AwardMono.enabled;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != AwardMono)
            {
                AwardMono.enabled = value;
            }
        }
    }

    public bool Icon_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != Icon) && Icon.gameObject.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Icon)
            {
                Icon.gameObject.SetActive(value);
            }
        }
    }

    public bool Icon_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != Icon) && Icon.enabled;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Icon)
            {
                Icon.enabled = value;
            }
        }
    }

    /// <summary>
    /// The getter returns null and the setter does nothing when Icon is null, so a texture assigned
    /// then is dropped, not stored.
    /// </summary>
    public Texture Icon_mainTexture
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Icon)
            {
                return Icon.mainTexture;
            }

            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Icon)
            {
                Icon.mainTexture = value;
            }
        }
    }

    /// <summary>
    /// Follows the same null rule as Icon_mainTexture but reads and writes the widget's separate
    /// alpha texture.
    /// </summary>
    public Texture Icon_mainTextureAlpha
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != Icon)
            {
                return Icon.mainTextureAlpha;
            }

            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != Icon)
            {
                Icon.mainTextureAlpha = value;
            }
        }
    }
}
