/*
 * Holds references to a fixed set of GameObjects and UI components found under a root object, and
 * exposes null-guarded properties to show, hide, enable, retext and reposition them. Init walks
 * every UIProgramData under the root and matches each export's VariableName against the private
 * *_Name fields. On a match it stores either the exporting object's GameObject or the exported
 * component in the matching backing field. Each reference property's getter replaces a null or
 * destroyed backing field with an object from DefaultUIData, so unbound slots act on that fallback
 * instead of throwing. Delete destroys only DetailInfoGo, and only when it is not the fallback.
 */
using UnityEngine;

public class UIlimitSaleDetail
{
    /// <summary>
    /// Key that Init compares with UIExportData.VariableName; a match stores the exporting
    /// UIProgramData's GameObject in _DetailInfoGo.
    /// </summary>
    private string DetailInfoGo_Name;
    /// <summary>
    /// Stays null until Init binds it or the getter caches the fallback.
    /// </summary>
    private UnityEngine.GameObject _DetailInfoGo;
    public UnityEngine.GameObject DetailInfoGo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Unity's overloaded == on UnityEngine.Object also treats a destroyed object as null.
            // After Delete destroys this GameObject, the next read swaps in the fallback rather
            // than returning the dead reference.
            if (null == _DetailInfoGo)
            {
                // The fallback is cached here, so a later Init match overwrites it. Delete tells
                // it apart by comparing with the result of another GetDefaultObject() call.
                _DetailInfoGo = DefaultUIData.GetDefaultObject();
            }
            return _DetailInfoGo;
        }
    }

    private string m_1discount_Name;
    /// <summary>
    /// Like _m_2new through _m_5evoltion, this slot holds the GameObject of the UIProgramData whose
    /// export matched, not an exported component.
    /// </summary>
    private UnityEngine.GameObject _m_1discount;
    public UnityEngine.GameObject m_1discount
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_1discount)
            {
                _m_1discount = DefaultUIData.GetDefaultObject();
            }
            return _m_1discount;
        }
    }

    private string m_2new_Name;
    /// <summary>
    /// Bound to a host GameObject in Init, the same way as _m_1discount.
    /// </summary>
    private UnityEngine.GameObject _m_2new;
    public UnityEngine.GameObject m_2new
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_2new)
            {
                _m_2new = DefaultUIData.GetDefaultObject();
            }
            return _m_2new;
        }
    }

    private string m_3hot_Name;
    /// <summary>
    /// Bound to a host GameObject in Init, the same way as _m_1discount.
    /// </summary>
    private UnityEngine.GameObject _m_3hot;
    public UnityEngine.GameObject m_3hot
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_3hot)
            {
                _m_3hot = DefaultUIData.GetDefaultObject();
            }
            return _m_3hot;
        }
    }

    private string m_4gif_Name;
    /// <summary>
    /// Bound to a host GameObject in Init, the same way as _m_1discount.
    /// </summary>
    private UnityEngine.GameObject _m_4gif;
    public UnityEngine.GameObject m_4gif
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_4gif)
            {
                _m_4gif = DefaultUIData.GetDefaultObject();
            }
            return _m_4gif;
        }
    }

    private string m_5evoltion_Name;
    /// <summary>
    /// Bound to a host GameObject in Init, the same way as _m_1discount.
    /// </summary>
    private UnityEngine.GameObject _m_5evoltion;
    public UnityEngine.GameObject m_5evoltion
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_5evoltion)
            {
                _m_5evoltion = DefaultUIData.GetDefaultObject();
            }
            return _m_5evoltion;
        }
    }

    private string m_description_Name;
    /// <summary>
    /// Component slots such as this one hold UIExportData.UIComponent cast with as. An export whose
    /// component is not a UILabel leaves the field null, and the getter then falls back.
    /// </summary>
    private UILabel _m_description;
    public UILabel m_description
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_description)
            {
                // The generic overload supplies a fallback already typed as UILabel, so the
                // wrappers below can call label members on it.
                _m_description = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_description;
        }
    }

    private string m_detail_itmeCopy_Name;
    /// <summary>
    /// Bound from the exported component, cast to UIItemContent.
    /// </summary>
    private UIItemContent _m_detail_itmeCopy;
    public UIItemContent m_detail_itmeCopy
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_detail_itmeCopy)
            {
                // Typed fallback for an unbound or mismatched item slot.
                _m_detail_itmeCopy = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _m_detail_itmeCopy;
        }
    }

    private string m_discountPrice_Name;
    /// <summary>
    /// Bound from the exported component, cast to UILabel.
    /// </summary>
    private UILabel _m_discountPrice;
    public UILabel m_discountPrice
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_discountPrice)
            {
                _m_discountPrice = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_discountPrice;
        }
    }

    private string m_price_Name;
    /// <summary>
    /// Bound from the exported component, cast to UILabel.
    /// </summary>
    private UILabel _m_price;
    public UILabel m_price
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_price)
            {
                _m_price = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_price;
        }
    }

    private string m_tagGrid_Name;
    /// <summary>
    /// Bound from the exported component, cast to UIGrid. m_tagGrid_Reposition acts on it.
    /// </summary>
    private UIGrid _m_tagGrid;
    public UIGrid m_tagGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null == _m_tagGrid)
            {
                // Typed fallback, so m_tagGrid_Reposition has a grid to call even when nothing was
                // bound.
                _m_tagGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _m_tagGrid;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init(UnityEngine.GameObject InRoot)
    {
        UIProgramData[] mProgramDatas = null;
        // A null root returns before any field changes. Every slot then stays on its fallback, or
        // on the bindings of an earlier Init call.
        if (null == InRoot)
        {
            return;
        }

        // The root is left active even when the early return below is taken.
        InRoot.SetActive(true);
        // Passing true includes components on inactive children. Unity's search also covers InRoot
        // itself.
        mProgramDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);

        // With no UIProgramData found, nothing is bound and all getters keep returning fallbacks.
        if (null == mProgramDatas || mProgramDatas.Length < 1)
        {
            return;
        }

        // Bindings are not cleared first, so a slot that no export matches in this call keeps its
        // earlier value. When several exports match the same name, the one processed last wins.
        for(int i = 0; i < mProgramDatas.Length; ++i)
        {
            UIProgramData mePData = mProgramDatas[i];
            // One UIProgramData may carry several exports, each binding a different slot. All
            // GameObject slots bound through it then point at the same host.
            if (null != mePData.ExportData && mePData.ExportData.Length > 0)
            {
                for (int j = 0; j < mePData.ExportData.Length; ++j)
                {
                    UIExportData pExportData = mePData.ExportData[j];
                    // Null entries inside ExportData are skipped rather than ending the scan.
                    if (null != pExportData)
                    {
                        // The else-if chain stops at the first name equal to VariableName. If two
                        // name fields held the same string, only the earlier one in this chain
                        // would be bound.
                        if (DetailInfoGo_Name == pExportData.VariableName)
                        {
                            // GameObject slots take the host of the UIProgramData and ignore the
                            // export's UIComponent.
                            _DetailInfoGo = mePData.gameObject;
                        }
                        else if (m_1discount_Name == pExportData.VariableName)
                        {
                            _m_1discount = mePData.gameObject;
                        }
                        else if (m_2new_Name == pExportData.VariableName)
                        {
                            _m_2new = mePData.gameObject;
                        }
                        else if (m_3hot_Name == pExportData.VariableName)
                        {
                            _m_3hot = mePData.gameObject;
                        }
                        else if (m_4gif_Name == pExportData.VariableName)
                        {
                            _m_4gif = mePData.gameObject;
                        }
                        else if (m_5evoltion_Name == pExportData.VariableName)
                        {
                            _m_5evoltion = mePData.gameObject;
                        }
                        else if (m_description_Name == pExportData.VariableName)
                        {
                            // A failed as cast stores null here, which the getter later replaces
                            // with the fallback label.
                            _m_description = pExportData.UIComponent as UILabel;
                        }
                        else if (m_detail_itmeCopy_Name == pExportData.VariableName)
                        {
                            // An export that is not a UIItemContent stores null, and
                            // m_detail_itmeCopy falls back.
                            _m_detail_itmeCopy = pExportData.UIComponent as UIItemContent;
                        }
                        else if (m_discountPrice_Name == pExportData.VariableName)
                        {
                            _m_discountPrice = pExportData.UIComponent as UILabel;
                        }
                        else if (m_price_Name == pExportData.VariableName)
                        {
                            _m_price = pExportData.UIComponent as UILabel;
                        }
                        else if (m_tagGrid_Name == pExportData.VariableName)
                        {
                            // An export that is not a UIGrid stores null, and m_tagGrid falls
                            // back.
                            _m_tagGrid = pExportData.UIComponent as UIGrid;
                        }
                    }
                }
            }
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // DetailInfoGo is read through the getter, so an unbound slot has already been replaced by
        // the fallback, and the inequality check keeps that fallback from being destroyed. Other
        // slots are not destroyed separately. Any bound objects that are children of DetailInfoGo
        // go with it.
        if (null != DetailInfoGo && DefaultUIData.GetDefaultObject() != DetailInfoGo)
        {
            // DestroyImmediate destroys within this call rather than at the end of the frame.
            // _DetailInfoGo is not reset, but Unity's null comparison makes the getter swap in the
            // fallback on the next read.
            GameObject.DestroyImmediate(DetailInfoGo);
        }
    }


    /// <summary>
    /// activeSelf reflects only this object's own flag. It can read true while an inactive parent
    /// keeps the object hidden.
    /// </summary>
    public bool DetailInfoGo_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return null != DetailInfoGo && DetailInfoGo.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Because the getter substitutes the fallback, an unbound slot makes this toggle the
            // fallback GameObject, not a view object.
            if (null != DetailInfoGo)
            {
                DetailInfoGo.SetActive(value);
            }
        }
    }

    public bool m_1discount_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads the host GameObject's own flag, which can differ from whether it is visible
            // under its parents.
            return null != m_1discount && m_1discount.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // On an unbound slot this toggles the fallback object returned by DefaultUIData.
            if (null != m_1discount)
            {
                m_1discount.SetActive(value);
            }
        }
    }

    public bool m_2new_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Same activeSelf rule as m_1discount_Active.
            return null != m_2new && m_2new.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // On an unbound slot this toggles the fallback object.
            if (null != m_2new)
            {
                m_2new.SetActive(value);
            }
        }
    }

    public bool m_3hot_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Same activeSelf rule as m_1discount_Active.
            return null != m_3hot && m_3hot.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // On an unbound slot this toggles the fallback object.
            if (null != m_3hot)
            {
                m_3hot.SetActive(value);
            }
        }
    }

    public bool m_4gif_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Same activeSelf rule as m_1discount_Active.
            return null != m_4gif && m_4gif.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // On an unbound slot this toggles the fallback object.
            if (null != m_4gif)
            {
                m_4gif.SetActive(value);
            }
        }
    }

    public bool m_5evoltion_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Same activeSelf rule as m_1discount_Active.
            return null != m_5evoltion && m_5evoltion.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // On an unbound slot this toggles the fallback object.
            if (null != m_5evoltion)
            {
                m_5evoltion.SetActive(value);
            }
        }
    }

    public bool m_description_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Component slots go through .gameObject, so this flag covers the label's whole
            // GameObject, including any other components on it.
            return null != m_description && m_description.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_description)
            {
                // Hiding here deactivates the label's GameObject and its children, unlike
                // m_description_enabled.
                m_description.gameObject.SetActive(value);
            }
        }
    }

    public bool m_description_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // enabled concerns only the UILabel component and leaves its GameObject active. This
            // flag and m_description_Active are set independently.
            return null != m_description && m_description.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_description)
            {
                m_description.enabled = value;
            }
        }
    }

    /// <summary>
    /// The empty-string branch is reached only when the getter itself yields null. An unbound label
    /// otherwise reads the fallback's text.
    /// </summary>
    public string m_description_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_description)
            {
                return m_description.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_description)
            {
                // Writing to an unbound slot changes the fallback label's text.
                m_description.text = value;
            }
        }
    }

    public int m_description_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_description)
            {
                // The value is passed through unchanged from the label.
                return m_description.MsgId;
            }
            // 0 is returned only when no label, not even the fallback, is available.
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_description)
            {
                m_description.MsgId = value;
            }
        }
    }

    public bool m_detail_itmeCopy_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reads the item content's GameObject flag, not the component's enabled state.
            return null != m_detail_itmeCopy && m_detail_itmeCopy.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_detail_itmeCopy)
            {
                m_detail_itmeCopy.gameObject.SetActive(value);
            }
        }
    }

    public bool m_detail_itmeCopy_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Toggles only the UIItemContent component; its GameObject stays as it is.
            return null != m_detail_itmeCopy && m_detail_itmeCopy.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_detail_itmeCopy)
            {
                m_detail_itmeCopy.enabled = value;
            }
        }
    }

    public bool m_discountPrice_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Covers the discount label's whole GameObject; see m_discountPrice_enabled for the
            // component alone.
            return null != m_discountPrice && m_discountPrice.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_discountPrice)
            {
                m_discountPrice.gameObject.SetActive(value);
            }
        }
    }

    public bool m_discountPrice_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reports only the component's own enabled flag.
            return null != m_discountPrice && m_discountPrice.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_discountPrice)
            {
                m_discountPrice.enabled = value;
            }
        }
    }

    public string m_discountPrice_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_discountPrice)
            {
                // An unbound slot returns the fallback label's text here.
                return m_discountPrice.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_discountPrice)
            {
                // Writes go to the fallback label when nothing was bound.
                m_discountPrice.text = value;
            }
        }
    }

    public int m_discountPrice_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_discountPrice)
            {
                // The value is passed through from the label; 0 below means no label at all.
                return m_discountPrice.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_discountPrice)
            {
                m_discountPrice.MsgId = value;
            }
        }
    }

    public bool m_price_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Covers the price label's whole GameObject, independent of m_price_enabled.
            return null != m_price && m_price.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_price)
            {
                m_price.gameObject.SetActive(value);
            }
        }
    }

    public bool m_price_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Reports only the UILabel component's enabled flag.
            return null != m_price && m_price.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_price)
            {
                m_price.enabled = value;
            }
        }
    }

    public string m_price_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_price)
            {
                // An unbound slot returns the fallback label's text here.
                return m_price.text;
            }
            return string.Empty;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_price)
            {
                // Writes go to the fallback label when nothing was bound.
                m_price.text = value;
            }
        }
    }

    public int m_price_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            if (null != m_price)
            {
                // The value is passed through from the label; 0 below means no label at all.
                return m_price.MsgId;
            }
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_price)
            {
                m_price.MsgId = value;
            }
        }
    }

    public bool m_tagGrid_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Deactivating the grid's GameObject also hides every child it lays out.
            return null != m_tagGrid && m_tagGrid.gameObject.activeSelf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_tagGrid)
            {
                m_tagGrid.gameObject.SetActive(value);
            }
        }
    }

    public bool m_tagGrid_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            // Toggles only the UIGrid component and leaves its children's GameObjects active.
            return null != m_tagGrid && m_tagGrid.enabled;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_tagGrid)
            {
                m_tagGrid.enabled = value;
            }
        }
    }



    /// <summary>
    /// Delegates to the grid's own Reposition. On an unbound slot it repositions the fallback grid
    /// instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void m_tagGrid_Reposition()
    {
        if (null != m_tagGrid)
        {
            m_tagGrid.Reposition();
        }
    }
}
