/*
 * Binds eleven exported members of a prefab instance, pairs of add, buy, card and worship buttons,
 * two tab content components and a rotation slider component. It exposes them through lazily
 * defaulted getters, a lookup by name and activity toggles. Init records the root, then walks
 * every UIProgramData under it and stores each matching entry. Button entries store the GameObject
 * carrying the UIProgramData, while the slider and tab entries store the entry's UIComponent cast
 * to their type. The getters substitute DefaultUIData.GetDefaultObject output whenever a field is
 * null, and FindObjectByName and the _Active/_enabled properties all read through those getters,
 * not the fields.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// 类说明: UI数据代码(自动生成代码，请勿修改)
/// </summary>
public class RankingDetailDoubleUIData : object
{
    /// <summary>
    /// Holds whatever root was last passed to Init, null included, because the assignment comes
    /// before the null check.
    /// </summary>
    public GameObject ObjectRoot = default;
    /// <summary>
    /// Each _Name string is the key compared with an export entry's VariableName in Init and with
    /// the argument of FindObjectByName; the field after it caches the bound object.
    /// </summary>
    string addBtn1_Name = default;
    GameObject _addBtn1 = default;
    string addBtn2_Name = default;
    GameObject _addBtn2 = default;
    string buyBtn1_Name = default;
    GameObject _buyBtn1 = default;
    string buyBtn2_Name = default;
    GameObject _buyBtn2 = default;
    string cardBtn1_Name = default;
    GameObject _cardBtn1 = default;
    string cardBtn2_Name = default;
    GameObject _cardBtn2 = default;
    /// <summary>
    /// This field and the two WorshipTabContent fields hold components, while the button fields
    /// hold whole GameObjects, which is why their getters call different fallback overloads.
    /// </summary>
    string mRotaSliderEvent_Name = default;
    PlayerRotationSliderEvent _mRotaSliderEvent = default;
    string worshipBtn1_Name = default;
    GameObject _worshipBtn1 = default;
    string worshipBtn2_Name = default;
    GameObject _worshipBtn2 = default;
    string WorshipTabContent1_Name = default;
    UITabcrtlContents _WorshipTabContent1 = default;
    string WorshipTabContent2_Name = default;
    UITabcrtlContents _WorshipTabContent2 = default;

    public GameObject addBtn1
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            // Unity's overloaded == also reports a destroyed object as null, so a destroyed button
            // is swapped for the fallback, and that fallback stays cached until Init binds a real
            // object.
            if (null == _addBtn1)
            {
                _addBtn1 = DefaultUIData.GetDefaultObject();
            }

            return _addBtn1;
        }
    }

    public GameObject addBtn2
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _addBtn2)
            {
                _addBtn2 = DefaultUIData.GetDefaultObject();
            }

            return _addBtn2;
        }
    }

    public GameObject buyBtn1
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _buyBtn1)
            {
                _buyBtn1 = DefaultUIData.GetDefaultObject();
            }

            return _buyBtn1;
        }
    }

    public GameObject buyBtn2
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _buyBtn2)
            {
                _buyBtn2 = DefaultUIData.GetDefaultObject();
            }

            return _buyBtn2;
        }
    }

    public GameObject cardBtn1
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _cardBtn1)
            {
                _cardBtn1 = DefaultUIData.GetDefaultObject();
            }

            return _cardBtn1;
        }
    }

    public GameObject cardBtn2
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _cardBtn2)
            {
                _cardBtn2 = DefaultUIData.GetDefaultObject();
            }

            return _cardBtn2;
        }
    }

    public PlayerRotationSliderEvent mRotaSliderEvent
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _mRotaSliderEvent)
            {
                // The generic overload is used because this member is a component type, not a bare
                // GameObject.
                _mRotaSliderEvent = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
            }

            return _mRotaSliderEvent;
        }
    }

    public GameObject worshipBtn1
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _worshipBtn1)
            {
                _worshipBtn1 = DefaultUIData.GetDefaultObject();
            }

            return _worshipBtn1;
        }
    }

    public GameObject worshipBtn2
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _worshipBtn2)
            {
                _worshipBtn2 = DefaultUIData.GetDefaultObject();
            }

            return _worshipBtn2;
        }
    }

    public UITabcrtlContents WorshipTabContent1
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _WorshipTabContent1)
            {
                _WorshipTabContent1 = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }

            return _WorshipTabContent1;
        }
    }

    public UITabcrtlContents WorshipTabContent2
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        { 
            if (null == _WorshipTabContent2)
            {
                _WorshipTabContent2 = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }

            return _WorshipTabContent2;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // A null root clears ObjectRoot but returns before touching any bound field, so earlier
        // bindings survive.
        ObjectRoot = InRoot;

        if (null == InRoot)
        {
            return;
        }

        // The root is left active after Init returns, whether or not any entry matches.
        InRoot.SetActive(true);
        // Passing true includes inactive descendants, and the result also contains a UIProgramData
        // on the root itself.
        UIProgramData[] ExportDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);

        if (null == ExportDatas || ExportDatas.Length < 1)
        {
            return;
        }

        // Fields not matched during this pass keep what they held before, whether from an earlier
        // Init or a cached fallback.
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

                // The checks run in declaration order and continue jumps to the next entry after
                // the first hit, so one entry binds at most one field. Later entries with the same
                // name overwrite earlier ones.
                if (addBtn1_Name == TempExportObject.VariableName)
                {
                    // Stores the GameObject carrying this UIProgramData, not the entry's
                    // UIComponent, so several buttons exported from one UIProgramData would all
                    // resolve to that same object.
                    _addBtn1 = TempExportData.gameObject;
                    continue;
                }
                if (addBtn2_Name == TempExportObject.VariableName)
                {
                    _addBtn2 = TempExportData.gameObject;
                    continue;
                }
                if (buyBtn1_Name == TempExportObject.VariableName)
                {
                    _buyBtn1 = TempExportData.gameObject;
                    continue;
                }
                if (buyBtn2_Name == TempExportObject.VariableName)
                {
                    _buyBtn2 = TempExportData.gameObject;
                    continue;
                }
                if (cardBtn1_Name == TempExportObject.VariableName)
                {
                    _cardBtn1 = TempExportData.gameObject;
                    continue;
                }
                if (cardBtn2_Name == TempExportObject.VariableName)
                {
                    _cardBtn2 = TempExportData.gameObject;
                    continue;
                }
                if (mRotaSliderEvent_Name == TempExportObject.VariableName)
                {
                    // Unlike the buttons, this binding comes from the entry's UIComponent, and a
                    // failed as cast stores null, leaving the getter to supply the fallback on
                    // next read.
                    _mRotaSliderEvent = TempExportObject.UIComponent as PlayerRotationSliderEvent;
                    continue;
                }
                if (worshipBtn1_Name == TempExportObject.VariableName)
                {
                    _worshipBtn1 = TempExportData.gameObject;
                    continue;
                }
                if (worshipBtn2_Name == TempExportObject.VariableName)
                {
                    _worshipBtn2 = TempExportData.gameObject;
                    continue;
                }
                if (WorshipTabContent1_Name == TempExportObject.VariableName)
                {
                    // Same component binding as the slider; the two tab contents differ only by
                    // their name keys.
                    _WorshipTabContent1 = TempExportObject.UIComponent as UITabcrtlContents;
                    continue;
                }
                if (WorshipTabContent2_Name == TempExportObject.VariableName)
                {
                    _WorshipTabContent2 = TempExportObject.UIComponent as UITabcrtlContents;
                    continue;
                }
            }
        }

        return;
    }

    /// <summary>
    /// Returns the first member whose name equals szVarName, tested in the same order as Init, and
    /// returns null when none matches. Values come through the getters, so a matched but
    /// never-bound member yields the fallback object, not null. The result is typed object, so
    /// callers must cast to GameObject or the component type themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public object FindObjectByName(string szVarName)
    {
        if (addBtn1_Name == szVarName)
        {
            return addBtn1;
        }
        if (addBtn2_Name == szVarName)
        {
            return addBtn2;
        }
        if (buyBtn1_Name == szVarName)
        {
            return buyBtn1;
        }
        if (buyBtn2_Name == szVarName)
        {
            return buyBtn2;
        }
        if (cardBtn1_Name == szVarName)
        {
            return cardBtn1;
        }
        if (cardBtn2_Name == szVarName)
        {
            return cardBtn2;
        }
        if (mRotaSliderEvent_Name == szVarName)
        {
            return mRotaSliderEvent;
        }
        if (worshipBtn1_Name == szVarName)
        {
            return worshipBtn1;
        }
        if (worshipBtn2_Name == szVarName)
        {
            return worshipBtn2;
        }
        if (WorshipTabContent1_Name == szVarName)
        {
            return WorshipTabContent1;
        }
        if (WorshipTabContent2_Name == szVarName)
        {
            return WorshipTabContent2;
        }
        // Reached only when szVarName equals none of the eleven keys.
        return null;
    }

    /// <summary>
    /// Each button _Active wrapper reads false when the getter yields null and ignores writes in
    /// that case instead of throwing.
    /// </summary>
    public bool addBtn1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Uses activeSelf, the object's own flag, so this can read true while a parent keeps
            // the button hidden.
            bool bResult = (null != addBtn1) && addBtn1.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != addBtn1)
            {
                // SetActive also hides or shows every child of the button object.
                addBtn1.SetActive(value);
            }
        }
    }

    public bool addBtn2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != addBtn2) && addBtn2.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != addBtn2)
            {
                addBtn2.SetActive(value);
            }
        }
    }

    public bool buyBtn1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != buyBtn1) && buyBtn1.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != buyBtn1)
            {
                buyBtn1.SetActive(value);
            }
        }
    }

    public bool buyBtn2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != buyBtn2) && buyBtn2.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != buyBtn2)
            {
                buyBtn2.SetActive(value);
            }
        }
    }

    public bool cardBtn1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != cardBtn1) && cardBtn1.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != cardBtn1)
            {
                cardBtn1.SetActive(value);
            }
        }
    }

    public bool cardBtn2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != cardBtn2) && cardBtn2.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != cardBtn2)
            {
                cardBtn2.SetActive(value);
            }
        }
    }

    /// <summary>
    /// For component members the active flag belongs to the component's GameObject, so setting
    /// false hides that whole object and its children.
    /// </summary>
    public bool mRotaSliderEvent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != mRotaSliderEvent) && mRotaSliderEvent.gameObject.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mRotaSliderEvent)
            {
                mRotaSliderEvent.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Toggles only the component's enabled flag and leaves its GameObject active, unlike
    /// mRotaSliderEvent_Active.
    /// </summary>
    public bool mRotaSliderEvent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != mRotaSliderEvent) && mRotaSliderEvent.enabled;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mRotaSliderEvent)
            {
                mRotaSliderEvent.enabled = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as the other button wrappers: false or no-op when the getter yields null.
    /// </summary>
    public bool worshipBtn1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != worshipBtn1) && worshipBtn1.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != worshipBtn1)
            {
                worshipBtn1.SetActive(value);
            }
        }
    }

    public bool worshipBtn2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != worshipBtn2) && worshipBtn2.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != worshipBtn2)
            {
                worshipBtn2.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Acts on the tab content's GameObject, hiding or showing it with all its children.
    /// </summary>
    public bool WorshipTabContent1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != WorshipTabContent1) && WorshipTabContent1.gameObject.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WorshipTabContent1)
            {
                WorshipTabContent1.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Switches only the tab content component itself; its GameObject keeps its active state.
    /// </summary>
    public bool WorshipTabContent1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != WorshipTabContent1) && WorshipTabContent1.enabled;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WorshipTabContent1)
            {
                WorshipTabContent1.enabled = value;
            }
        }
    }

    /// <summary>
    /// Mirrors WorshipTabContent1_Active for the second tab content.
    /// </summary>
    public bool WorshipTabContent2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != WorshipTabContent2) && WorshipTabContent2.gameObject.activeSelf;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WorshipTabContent2)
            {
                WorshipTabContent2.gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Mirrors WorshipTabContent1_enabled for the second tab content; reads false and ignores
    /// writes when the getter yields null.
    /// </summary>
    public bool WorshipTabContent2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            bool bResult = (null != WorshipTabContent2) && WorshipTabContent2.enabled;
            return bResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != WorshipTabContent2)
            {
                WorshipTabContent2.enabled = value;
            }
        }
    }
}
