/*
 * Binds the named parts of a color-ball tips UI hierarchy to typed fields and wraps them in
 * null-guarded accessors. Init must run first. It activates the given root, walks every
 * UIProgramData below it, and stores each object or component whose export VariableName matches
 * one of the name strings. Until a part is bound, its getter caches and returns an object from
 * DefaultUIData instead. Delete destroys the bound root object unless it is that default.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class ColorBallInfoTips_UIData
{
    //色球描述
    #region
    private string colorBallInfoTips_GO_Name = "colorBallInfoTips_GO";
    private GameObject _colorBallInfoTips_GO;
    public GameObject colorBallInfoTips_GO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Falls back to the default object and caches it until Init binds the real one. Unity
            // treats a destroyed GameObject as equal to null, so after Delete the getter falls
            // back to the default again.
            return _colorBallInfoTips_GO != null ? _colorBallInfoTips_GO : _colorBallInfoTips_GO = DefaultUIData.GetDefaultObject();
        }
    }

    public bool colorBallInfoTips_GO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Gives false instead of throwing when no object is available, and the setter then
            // does nothing.
            return null != colorBallInfoTips_GO && colorBallInfoTips_GO.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != colorBallInfoTips_GO)
                colorBallInfoTips_GO.SetActive(value);
        }

    }
    #endregion
    //Item描述
    #region
    private string itemTipsDesc_Name = "itemTipsDesc";
    private UILabel _itemTipsDesc;

    public UILabel itemTipsDesc
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _itemTipsDesc != null ? _itemTipsDesc : _itemTipsDesc = DefaultUIData.GetDefaultObject<UILabel>();
        }
    }

    public bool itemTipsDesc_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != itemTipsDesc && itemTipsDesc.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemTipsDesc)
                itemTipsDesc.gameObject.SetActive(value);
        }

    }

    public bool itemTipsDesc_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != itemTipsDesc && itemTipsDesc.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemTipsDesc)
                itemTipsDesc.enabled = value;
        }

    }

    public string itemTipsDesc_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Gives an empty string instead of null when no label is available, just as MsgId
            // below gives 0.
            if (null != itemTipsDesc)
                return itemTipsDesc.text;
            return string.Empty;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemTipsDesc)
                itemTipsDesc.text = value;
        }

    }

    public int itemTipsDesc_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null != itemTipsDesc)
                return itemTipsDesc.MsgId;
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != itemTipsDesc)
                itemTipsDesc.MsgId = value;
        }

    }
    #endregion

    private string m_describeItemContent_Name = "m_describeItemContent";
    private UIItemContent _m_describeItemContent;

    public UIItemContent m_describeItemContent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return _m_describeItemContent != null ? _m_describeItemContent : _m_describeItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
        }
    }

    public bool m_describeItemContent_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_describeItemContent && m_describeItemContent.gameObject.activeSelf;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_describeItemContent)
                m_describeItemContent.gameObject.SetActive(value);
        }

    }

    public bool m_describeItemContent_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null != m_describeItemContent && m_describeItemContent.enabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != m_describeItemContent)
                m_describeItemContent.enabled = value;
        }

    }







    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
            return;

        UIProgramData[] uiProgrammData;
        // The root is activated before the search, and the true argument also collects components
        // on inactive children, so hidden parts still get bound.
        InRoot.SetActive(true);
        uiProgrammData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == uiProgrammData || uiProgrammData.Length < 1)
            return;

        for (int i = 0; i < uiProgrammData.Length; i++)
        {
            UIProgramData uiprogramData = uiProgrammData[i];
            // Entries with no export data are skipped, and a single UIProgramData may export
            // several names.
            if (null == uiprogramData.ExportData || uiprogramData.ExportData.Length <= 0)
                continue;

            for (int j = 0; j < uiprogramData.ExportData.Length; j++)
            {
                // A GameObject part takes the UIProgramData's own object, while a component part
                // takes UIComponent through an as-cast. A type mismatch therefore binds null, and
                // the getter keeps its default. With duplicate names the last entry wins, and
                // names not found keep their earlier value.
                UIExportData expData = uiprogramData.ExportData[j];
                if (null == expData)
                    continue;

                //描述界面
                if (colorBallInfoTips_GO_Name == expData.VariableName)
                    _colorBallInfoTips_GO = uiprogramData.gameObject;
                else if (itemTipsDesc_Name == expData.VariableName)
                    _itemTipsDesc = expData.UIComponent as UILabel;
                else if (m_describeItemContent_Name == expData.VariableName)
                    _m_describeItemContent =  expData.UIComponent as UIItemContent;
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // Reading the property substitutes the default when nothing was bound, and the check below
        // then skips destroying that shared default.
        if (null != colorBallInfoTips_GO)
        {
            if (DefaultUIData.GetDefaultObject() != colorBallInfoTips_GO)
            {
                // Only this root is destroyed, and the label and content fields keep their
                // references.
                GameObject.DestroyImmediate(colorBallInfoTips_GO);
            }
        }


    }
}
