/*
 * Binds a rank panel's labels, sprites and container object by export name under a root, and wraps
 * them in null-tolerant accessors. Init activates the root and walks every UIProgramData beneath
 * it, inactive ones included. Each export entry whose VariableName equals one of the name strings
 * is stored in the matching private field. The typed getters read those fields. When a field is
 * still unset, or holds a destroyed object, the getter caches a fallback from DefaultUIData
 * instead. The Active, enabled, Text, spriteName and MsgId wrappers all go through those getters,
 * and Delete destroys the bound container GameObject unless it is that fallback.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Plain class, not a component: it only holds references. An instance must be given a root through
/// Init before its accessors point at objects under that root. Until then, every accessor resolves
/// to a cached DefaultUIData fallback.
/// </summary>
public class GroupRankWidget_UIData
{
    /// <summary>
    /// These 45 strings are the lookup keys that Init compares, by ordinal string equality, against
    /// each UIExportData.VariableName. A key must match the exported name exactly, case included.
    /// If "CloseFriend_dayRank" is renamed here or in the exported data but not both,
    /// _CloseFriend_dayRank stays unbound and its getter keeps returning the fallback.
    /// </summary>
    private string CloseFriend_dayRank_Name = "CloseFriend_dayRank";
    private string CloseFriend_icon_Name = "CloseFriend_icon";
    private string CloseFriend_totalRank_Name = "CloseFriend_totalRank";
    private string CloseFriend_weekRank_Name = "CloseFriend_weekRank";
    /// <summary>
    /// Keys come in groups per prefix: ten prefixes each have an _icon key plus _dayRank, _weekRank
    /// and _totalRank keys. Matches on an _icon key are cast to UISprite and matches on the rank
    /// keys to UILabel.
    /// </summary>
    private string Cup_dayRank_Name = "Cup_dayRank";
    private string Cup_icon_Name = "Cup_icon";
    private string Cup_totalRank_Name = "Cup_totalRank";
    private string Cup_weekRank_Name = "Cup_weekRank";
    private string Fashion_dayRank_Name = "Fashion_dayRank";
    private string Fashion_icon_Name = "Fashion_icon";
    /// <summary>
    /// Fashion and God are the only prefixes with a _title key. The other eight icon prefixes carry
    /// only their three rank keys besides the icon.
    /// </summary>
    private string Fashion_title_Name = "Fashion_title";
    private string Fashion_totalRank_Name = "Fashion_totalRank";
    private string Fashion_weekRank_Name = "Fashion_weekRank";
    private string Gift_dayRank_Name = "Gift_dayRank";
    private string Gift_icon_Name = "Gift_icon";
    private string Gift_totalRank_Name = "Gift_totalRank";
    private string Gift_weekRank_Name = "Gift_weekRank";
    private string God_dayRank_Name = "God_dayRank";
    private string God_icon_Name = "God_icon";
    private string God_title_Name = "God_title";
    private string God_totalRank_Name = "God_totalRank";
    private string God_weekRank_Name = "God_weekRank";
    /// <summary>
    /// A match on this key does not use the export entry's UIComponent. It binds the GameObject
    /// that owns the matching UIProgramData, so the component type in the entry does not matter
    /// here.
    /// </summary>
    private string GroupRankWidgetGO_Name = "GroupRankWidgetGO";
    private string IBPerson_dayRank_Name = "IBPerson_dayRank";
    private string IBPerson_icon_Name = "IBPerson_icon";
    private string IBPerson_totalRank_Name = "IBPerson_totalRank";
    private string IBPerson_weekRank_Name = "IBPerson_weekRank";
    private string Level_dayRank_Name = "Level_dayRank";
    private string Level_icon_Name = "Level_icon";
    private string Level_totalRank_Name = "Level_totalRank";
    private string Level_weekRank_Name = "Level_weekRank";
    private string Lover_dayRank_Name = "Lover_dayRank";
    private string Lover_icon_Name = "Lover_icon";
    private string Lover_totalRank_Name = "Lover_totalRank";
    private string Lover_weekRank_Name = "Lover_weekRank";
    private string Popularity_dayRank_Name = "Popularity_dayRank";
    private string Popularity_icon_Name = "Popularity_icon";
    private string Popularity_totalRank_Name = "Popularity_totalRank";
    private string Popularity_weekRank_Name = "Popularity_weekRank";
    /// <summary>
    /// The only key whose match is cast to GroupRankWidget rather than UILabel or UISprite.
    /// </summary>
    private string rankGroupWidget_Name = "rankGroupWidget";
    private string StarLight_dayRank_Name = "StarLight_dayRank";
    private string StarLight_icon_Name = "StarLight_icon";
    private string StarLight_totalRank_Name = "StarLight_totalRank";
    private string StarLight_weekRank_Name = "StarLight_weekRank";
    /// <summary>
    /// The last key, outside any prefix group; it binds a single label.
    /// </summary>
    private string titleLabel_Rank_Name = "titleLabel_Rank";

    /// <summary>
    /// Backing fields stay null until Init binds them or a getter fills them with a fallback. Init
    /// never clears them beforehand. An element missing from a later root therefore keeps whatever
    /// an earlier Init or getter call left in it.
    /// </summary>
    private UILabel _CloseFriend_dayRank;
    private UISprite _CloseFriend_icon;
    private UILabel _CloseFriend_totalRank;
    private UILabel _CloseFriend_weekRank;
    private UILabel _Cup_dayRank;
    private UISprite _Cup_icon;
    private UILabel _Cup_totalRank;
    private UILabel _Cup_weekRank;
    private UILabel _Fashion_dayRank;
    /// <summary>
    /// Icon fields are typed UISprite, so their wrappers expose spriteName where the label fields
    /// expose text and MsgId.
    /// </summary>
    private UISprite _Fashion_icon;
    private UILabel _Fashion_title;
    private UILabel _Fashion_totalRank;
    private UILabel _Fashion_weekRank;
    private UILabel _Gift_dayRank;
    private UISprite _Gift_icon;
    private UILabel _Gift_totalRank;
    private UILabel _Gift_weekRank;
    private UILabel _God_dayRank;
    private UISprite _God_icon;
    private UILabel _God_title;
    private UILabel _God_totalRank;
    private UILabel _God_weekRank;
    /// <summary>
    /// This is the object Delete destroys. Init sets it from programData.gameObject, so it is
    /// whichever object carries that UIProgramData: InRoot itself or any descendant.
    /// </summary>
    private GameObject _GroupRankWidgetGO;
    private UILabel _IBPerson_dayRank;
    private UISprite _IBPerson_icon;
    private UILabel _IBPerson_totalRank;
    private UILabel _IBPerson_weekRank;
    private UILabel _Level_dayRank;
    private UISprite _Level_icon;
    private UILabel _Level_totalRank;
    private UILabel _Level_weekRank;
    private UILabel _Lover_dayRank;
    private UISprite _Lover_icon;
    private UILabel _Lover_totalRank;
    private UILabel _Lover_weekRank;
    private UILabel _Popularity_dayRank;
    private UISprite _Popularity_icon;
    private UILabel _Popularity_totalRank;
    private UILabel _Popularity_weekRank;
    /// <summary>
    /// Typed as GroupRankWidget. If the export bound under this key carries a different component
    /// type, the as cast in Init leaves this field null.
    /// </summary>
    private GroupRankWidget _rankGroupWidget;
    private UILabel _StarLight_dayRank;
    private UISprite _StarLight_icon;
    private UILabel _StarLight_totalRank;
    private UILabel _StarLight_weekRank;
    private UILabel _titleLabel_Rank;
    /// <summary>
    /// Every getter follows the same pattern. When the field is null, or refers to a destroyed
    /// object under Unity's overloaded ==, it stores the result of
    /// DefaultUIData.GetDefaultObject&lt;UILabel&gt;() and returns it. The fallback is cached, so
    /// repeated reads return that same object until Init rebinds the field.
    /// </summary>
    public UILabel CloseFriend_dayRank
    {
        // MethodImplOptions.NoInlining stops the JIT from inlining this accessor. Every getter,
        // setter and method in the class carries the same attribute.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // This comparison uses Unity's == operator. After Delete, or any other destruction of
            // the label, the test is true again and the destroyed reference is replaced with the
            // fallback on the next read.
            if (null == _CloseFriend_dayRank)
            {
                _CloseFriend_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CloseFriend_dayRank;
        }
    }
    /// <summary>
    /// Sprite getters differ from label getters only in the type argument passed to
    /// GetDefaultObject. An unbound icon therefore yields a UISprite fallback, whose spriteName the
    /// wrapper properties then read and write.
    /// </summary>
    public UISprite CloseFriend_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CloseFriend_icon)
            {
                _CloseFriend_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _CloseFriend_icon;
        }
    }
    public UILabel CloseFriend_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CloseFriend_totalRank)
            {
                _CloseFriend_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CloseFriend_totalRank;
        }
    }
    public UILabel CloseFriend_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _CloseFriend_weekRank)
            {
                _CloseFriend_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _CloseFriend_weekRank;
        }
    }
    /// <summary>
    /// Cup getters behave like the CloseFriend ones. A Cup element that Init did not bind, or bound
    /// to the wrong component type, is served from the fallback cached on first read.
    /// </summary>
    public UILabel Cup_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Cup_dayRank)
            {
                _Cup_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Cup_dayRank;
        }
    }
    public UISprite Cup_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Cup_icon)
            {
                _Cup_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Cup_icon;
        }
    }
    public UILabel Cup_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Cup_totalRank)
            {
                _Cup_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Cup_totalRank;
        }
    }
    public UILabel Cup_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Cup_weekRank)
            {
                _Cup_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Cup_weekRank;
        }
    }
    public UILabel Fashion_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_dayRank)
            {
                _Fashion_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Fashion_dayRank;
        }
    }
    public UISprite Fashion_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_icon)
            {
                _Fashion_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Fashion_icon;
        }
    }
    /// <summary>
    /// Title labels use the same lazy fallback as the rank labels. Nothing in Init, Delete or the
    /// wrappers treats Fashion_title or God_title differently from a rank label.
    /// </summary>
    public UILabel Fashion_title
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_title)
            {
                _Fashion_title = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Fashion_title;
        }
    }
    public UILabel Fashion_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_totalRank)
            {
                _Fashion_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Fashion_totalRank;
        }
    }
    public UILabel Fashion_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Fashion_weekRank)
            {
                _Fashion_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Fashion_weekRank;
        }
    }
    public UILabel Gift_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Gift_dayRank)
            {
                _Gift_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Gift_dayRank;
        }
    }
    public UISprite Gift_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Gift_icon)
            {
                _Gift_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Gift_icon;
        }
    }
    public UILabel Gift_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Gift_totalRank)
            {
                _Gift_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Gift_totalRank;
        }
    }
    public UILabel Gift_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Gift_weekRank)
            {
                _Gift_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Gift_weekRank;
        }
    }
    public UILabel God_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _God_dayRank)
            {
                _God_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _God_dayRank;
        }
    }
    public UISprite God_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _God_icon)
            {
                _God_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _God_icon;
        }
    }
    public UILabel God_title
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _God_title)
            {
                _God_title = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _God_title;
        }
    }
    public UILabel God_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _God_totalRank)
            {
                _God_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _God_totalRank;
        }
    }
    public UILabel God_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _God_weekRank)
            {
                _God_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _God_weekRank;
        }
    }
    /// <summary>
    /// Uses the non-generic GetDefaultObject(), the same call that Delete compares against. An
    /// unbound container therefore resolves to a fallback GameObject, and Delete declines to
    /// destroy it when the comparison finds it equal.
    /// </summary>
    public GameObject GroupRankWidgetGO
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _GroupRankWidgetGO)
            {
                _GroupRankWidgetGO = DefaultUIData.GetDefaultObject();
            }
            return _GroupRankWidgetGO;
        }
    }
    public UILabel IBPerson_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _IBPerson_dayRank)
            {
                _IBPerson_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _IBPerson_dayRank;
        }
    }
    public UISprite IBPerson_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _IBPerson_icon)
            {
                _IBPerson_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _IBPerson_icon;
        }
    }
    public UILabel IBPerson_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _IBPerson_totalRank)
            {
                _IBPerson_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _IBPerson_totalRank;
        }
    }
    public UILabel IBPerson_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _IBPerson_weekRank)
            {
                _IBPerson_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _IBPerson_weekRank;
        }
    }
    public UILabel Level_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Level_dayRank)
            {
                _Level_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Level_dayRank;
        }
    }
    /// <summary>
    /// From here on, the Level, Lover, Popularity and StarLight getters repeat the pattern
    /// unchanged: they differ only in which field they cache and which type argument they pass.
    /// </summary>
    public UISprite Level_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Level_icon)
            {
                _Level_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Level_icon;
        }
    }
    public UILabel Level_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Level_totalRank)
            {
                _Level_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Level_totalRank;
        }
    }
    public UILabel Level_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Level_weekRank)
            {
                _Level_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Level_weekRank;
        }
    }
    public UILabel Lover_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Lover_dayRank)
            {
                _Lover_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Lover_dayRank;
        }
    }
    public UISprite Lover_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Lover_icon)
            {
                _Lover_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Lover_icon;
        }
    }
    public UILabel Lover_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Lover_totalRank)
            {
                _Lover_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Lover_totalRank;
        }
    }
    public UILabel Lover_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Lover_weekRank)
            {
                _Lover_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Lover_weekRank;
        }
    }
    public UILabel Popularity_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Popularity_dayRank)
            {
                _Popularity_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Popularity_dayRank;
        }
    }
    public UISprite Popularity_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Popularity_icon)
            {
                _Popularity_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _Popularity_icon;
        }
    }
    public UILabel Popularity_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Popularity_totalRank)
            {
                _Popularity_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Popularity_totalRank;
        }
    }
    public UILabel Popularity_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _Popularity_weekRank)
            {
                _Popularity_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Popularity_weekRank;
        }
    }
    /// <summary>
    /// The fallback is requested as GroupRankWidget, so by static typing callers receive that type
    /// or null, never a label or sprite.
    /// </summary>
    public GroupRankWidget rankGroupWidget
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _rankGroupWidget)
            {
                _rankGroupWidget = DefaultUIData.GetDefaultObject<GroupRankWidget>();
            }
            return _rankGroupWidget;
        }
    }
    public UILabel StarLight_dayRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StarLight_dayRank)
            {
                _StarLight_dayRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _StarLight_dayRank;
        }
    }
    public UISprite StarLight_icon
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StarLight_icon)
            {
                _StarLight_icon = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _StarLight_icon;
        }
    }
    public UILabel StarLight_totalRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StarLight_totalRank)
            {
                _StarLight_totalRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _StarLight_totalRank;
        }
    }
    public UILabel StarLight_weekRank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _StarLight_weekRank)
            {
                _StarLight_weekRank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _StarLight_weekRank;
        }
    }
    /// <summary>
    /// Last getter, same lazy fallback. titleLabel_Rank has no prefix group and no icon partner,
    /// but it is bound and read exactly like any other label.
    /// </summary>
    public UILabel titleLabel_Rank
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if (null == _titleLabel_Rank)
            {
                _titleLabel_Rank = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _titleLabel_Rank;
        }
    }
    /// <summary>
    /// Binds the fields from the export data under InRoot. It can be called again with another
    /// root: matched fields are overwritten and unmatched ones are left as they were. Example: a
    /// child of InRoot has a UIProgramData with ExportData [{VariableName "Cup_icon", UIComponent a
    /// UISprite}, null]. That sets _Cup_icon to the sprite, skips the null entry and leaves the
    /// other 44 fields unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // A null root returns at once, without activating anything or touching any field. Getters
        // keep returning earlier bindings or fallbacks.
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the search and stays active even if nothing below is bound.
        // The active flags of its descendants are not changed here.
        InRoot.SetActive(true);
        // Passing true includes components on inactive descendants, so elements hidden in the
        // authored layout are still found. GetComponentsInChildren also returns a UIProgramData on
        // InRoot itself.
        UIProgramData[] programDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // With no UIProgramData under the root, Init ends with the root already activated and no
        // field changed.
        if (programDatas == null || programDatas.Length < 1)
        {
            return;
        }
        for (int i = 0; i < programDatas.Length; i++)
        {
            UIProgramData programData = programDatas[i];
            // A UIProgramData with no export entries contributes nothing. Its GameObject cannot
            // become GroupRankWidgetGO either, because that binding needs an entry carrying
            // GroupRankWidgetGO_Name.
            if (programData.ExportData == null || programData.ExportData.Length <= 0)
            {
                continue;
            }
            // Entries are handled in array order, and program data in the order
            // GetComponentsInChildren returns them. When two entries carry the same VariableName,
            // the later one overwrites the earlier. For example, two "God_title" exports leave
            // _God_title holding the component from the second.
            for (int j = 0; j < programData.ExportData.Length; j++)
            {
                UIExportData exportData = programData.ExportData[j];
                // Null entries are skipped. A non-null entry whose VariableName matches no key
                // runs through the whole chain and changes nothing.
                if (exportData == null)
                {
                    continue;
                }
                // The chain tests the keys in the order they are declared and stops at the first
                // match. Since all 45 keys are distinct, each entry changes at most one field.
                if (CloseFriend_dayRank_Name == exportData.VariableName)
                {
                    // The as cast yields null when UIComponent is not a UILabel, for instance a
                    // sprite exported under a label's key. The field is then set to null, which
                    // replaces any earlier binding, and the getter later swaps in a fallback.
                    _CloseFriend_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (CloseFriend_icon_Name == exportData.VariableName)
                {
                    // Icon keys expect a UISprite. A UILabel or any other component exported under
                    // CloseFriend_icon leaves _CloseFriend_icon null.
                    _CloseFriend_icon = (exportData.UIComponent as UISprite);
                }
                else if (CloseFriend_totalRank_Name == exportData.VariableName)
                {
                    _CloseFriend_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (CloseFriend_weekRank_Name == exportData.VariableName)
                {
                    _CloseFriend_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (Cup_dayRank_Name == exportData.VariableName)
                {
                    _Cup_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (Cup_icon_Name == exportData.VariableName)
                {
                    _Cup_icon = (exportData.UIComponent as UISprite);
                }
                else if (Cup_totalRank_Name == exportData.VariableName)
                {
                    _Cup_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (Cup_weekRank_Name == exportData.VariableName)
                {
                    _Cup_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (Fashion_dayRank_Name == exportData.VariableName)
                {
                    // Example: an entry {VariableName "Fashion_dayRank", UIComponent a UILabel}
                    // matches on the ninth comparison, after the four CloseFriend and four Cup
                    // keys fail, and binds _Fashion_dayRank to that label.
                    _Fashion_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (Fashion_icon_Name == exportData.VariableName)
                {
                    _Fashion_icon = (exportData.UIComponent as UISprite);
                }
                else if (Fashion_title_Name == exportData.VariableName)
                {
                    _Fashion_title = (exportData.UIComponent as UILabel);
                }
                else if (Fashion_totalRank_Name == exportData.VariableName)
                {
                    _Fashion_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (Fashion_weekRank_Name == exportData.VariableName)
                {
                    _Fashion_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (Gift_dayRank_Name == exportData.VariableName)
                {
                    _Gift_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (Gift_icon_Name == exportData.VariableName)
                {
                    _Gift_icon = (exportData.UIComponent as UISprite);
                }
                else if (Gift_totalRank_Name == exportData.VariableName)
                {
                    _Gift_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (Gift_weekRank_Name == exportData.VariableName)
                {
                    _Gift_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (God_dayRank_Name == exportData.VariableName)
                {
                    _God_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (God_icon_Name == exportData.VariableName)
                {
                    _God_icon = (exportData.UIComponent as UISprite);
                }
                else if (God_title_Name == exportData.VariableName)
                {
                    // Binding a title works exactly like binding a rank label: a UILabel cast with
                    // no check on which object in the tree carries it.
                    _God_title = (exportData.UIComponent as UILabel);
                }
                else if (God_totalRank_Name == exportData.VariableName)
                {
                    _God_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (God_weekRank_Name == exportData.VariableName)
                {
                    _God_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (GroupRankWidgetGO_Name == exportData.VariableName)
                {
                    // Binds the owning GameObject of the UIProgramData and ignores UIComponent. If
                    // a UIProgramData on InRoot itself exports this name, InRoot becomes the
                    // object Delete destroys.
                    _GroupRankWidgetGO = programData.gameObject;
                }
                else if (IBPerson_dayRank_Name == exportData.VariableName)
                {
                    _IBPerson_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (IBPerson_icon_Name == exportData.VariableName)
                {
                    _IBPerson_icon = (exportData.UIComponent as UISprite);
                }
                else if (IBPerson_totalRank_Name == exportData.VariableName)
                {
                    _IBPerson_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (IBPerson_weekRank_Name == exportData.VariableName)
                {
                    _IBPerson_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (Level_dayRank_Name == exportData.VariableName)
                {
                    _Level_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (Level_icon_Name == exportData.VariableName)
                {
                    _Level_icon = (exportData.UIComponent as UISprite);
                }
                else if (Level_totalRank_Name == exportData.VariableName)
                {
                    _Level_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (Level_weekRank_Name == exportData.VariableName)
                {
                    // The Level, Lover, Popularity and StarLight branches below follow the same
                    // rule: UISprite for _icon keys, UILabel for rank keys.
                    _Level_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (Lover_dayRank_Name == exportData.VariableName)
                {
                    _Lover_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (Lover_icon_Name == exportData.VariableName)
                {
                    _Lover_icon = (exportData.UIComponent as UISprite);
                }
                else if (Lover_totalRank_Name == exportData.VariableName)
                {
                    _Lover_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (Lover_weekRank_Name == exportData.VariableName)
                {
                    _Lover_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (Popularity_dayRank_Name == exportData.VariableName)
                {
                    _Popularity_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (Popularity_icon_Name == exportData.VariableName)
                {
                    _Popularity_icon = (exportData.UIComponent as UISprite);
                }
                else if (Popularity_totalRank_Name == exportData.VariableName)
                {
                    _Popularity_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (Popularity_weekRank_Name == exportData.VariableName)
                {
                    _Popularity_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (rankGroupWidget_Name == exportData.VariableName)
                {
                    // Cast to GroupRankWidget. Anything else exported as rankGroupWidget sets the
                    // field to null.
                    _rankGroupWidget = (exportData.UIComponent as GroupRankWidget);
                }
                else if (StarLight_dayRank_Name == exportData.VariableName)
                {
                    _StarLight_dayRank = (exportData.UIComponent as UILabel);
                }
                else if (StarLight_icon_Name == exportData.VariableName)
                {
                    _StarLight_icon = (exportData.UIComponent as UISprite);
                }
                else if (StarLight_totalRank_Name == exportData.VariableName)
                {
                    _StarLight_totalRank = (exportData.UIComponent as UILabel);
                }
                else if (StarLight_weekRank_Name == exportData.VariableName)
                {
                    _StarLight_weekRank = (exportData.UIComponent as UILabel);
                }
                else if (titleLabel_Rank_Name == exportData.VariableName)
                {
                    // Last branch. An exported name not listed among the 45 keys has no branch and
                    // binds nothing.
                    _titleLabel_Rank = (exportData.UIComponent as UILabel);
                }
            }
        }
    }
    /// <summary>
    /// Destroys the bound container with DestroyImmediate, so it and its children are gone before
    /// the call returns instead of at the end of the frame. The fields are not cleared. Under
    /// Unity's ==, every reference to a destroyed object then tests as null, and each getter swaps
    /// in its fallback on the next read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // This reads through the property, not the field. An unbound container is therefore first
        // replaced by the cached fallback, and this null check passes whenever GetDefaultObject()
        // returns an object.
        if (null != GroupRankWidgetGO)
        {
            // If Init never bound GroupRankWidgetGO, the getter cached a GetDefaultObject()
            // result. When this call returns that same object, nothing is destroyed.
            if (DefaultUIData.GetDefaultObject() != GroupRankWidgetGO)
            {
                // Children of this GameObject are destroyed with it, and these may include labels
                // and sprites bound by Init. Reading such an element afterwards goes through its
                // getter's destroyed-object check.
                UnityEngine.Object.DestroyImmediate(GroupRankWidgetGO);
            }
        }
    }

    /// <summary>
    /// Active wrappers toggle the element's whole GameObject with SetActive and read activeSelf,
    /// the object's own flag. A label under an inactive parent therefore still reads true here
    /// after being set true. Because the null test goes through the getter, an unbound label is not
    /// skipped: the write lands on the cached fallback.
    /// </summary>
    public bool CloseFriend_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != CloseFriend_dayRank && CloseFriend_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_dayRank) { CloseFriend_dayRank.gameObject.SetActive(value); } } }

    /// <summary>
    /// enabled toggles only the UILabel component. Unlike CloseFriend_dayRank_Active, it leaves the
    /// GameObject, its other components and its children active.
    /// </summary>
    public bool CloseFriend_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != CloseFriend_dayRank && CloseFriend_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_dayRank) { CloseFriend_dayRank.enabled = value; } } }

    /// <summary>
    /// Returns string.Empty rather than null when the getter yields null, which happens only if
    /// GetDefaultObject&lt;UILabel&gt;() does. Otherwise an unbound label returns the fallback's
    /// text.
    /// </summary>
    public string CloseFriend_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != CloseFriend_dayRank) { return CloseFriend_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_dayRank) { CloseFriend_dayRank.text = value; } } }

    /// <summary>
    /// Passes MsgId through unchanged in both directions and reports 0 when there is no label.
    /// Writing to an unbound label changes the fallback's MsgId, not any object under the root.
    /// </summary>
    public int CloseFriend_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != CloseFriend_dayRank) { return CloseFriend_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_dayRank) { CloseFriend_dayRank.MsgId = value; } } }

    /// <summary>
    /// Icon wrappers offer Active, enabled and spriteName but no Text or MsgId, matching the
    /// UISprite type of the field.
    /// </summary>
    public bool CloseFriend_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != CloseFriend_icon && CloseFriend_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_icon) { CloseFriend_icon.gameObject.SetActive(value); } } }

    public bool CloseFriend_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != CloseFriend_icon && CloseFriend_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_icon) { CloseFriend_icon.enabled = value; } } }

    /// <summary>
    /// An empty string stands in for a missing sprite. Assigning spriteName on an unbound icon
    /// changes the fallback sprite cached by CloseFriend_icon, not any object under the root.
    /// </summary>
    public string CloseFriend_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != CloseFriend_icon) { return CloseFriend_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_icon) { CloseFriend_icon.spriteName = value; } } }

    /// <summary>
    /// Total and week labels get the same four wrappers as the day label, with identical null
    /// handling. Every rank label of every prefix has Active, enabled, Text and MsgId.
    /// </summary>
    public bool CloseFriend_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != CloseFriend_totalRank && CloseFriend_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_totalRank) { CloseFriend_totalRank.gameObject.SetActive(value); } } }

    public bool CloseFriend_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != CloseFriend_totalRank && CloseFriend_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_totalRank) { CloseFriend_totalRank.enabled = value; } } }

    public string CloseFriend_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != CloseFriend_totalRank) { return CloseFriend_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_totalRank) { CloseFriend_totalRank.text = value; } } }

    public int CloseFriend_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != CloseFriend_totalRank) { return CloseFriend_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_totalRank) { CloseFriend_totalRank.MsgId = value; } } }

    public bool CloseFriend_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != CloseFriend_weekRank && CloseFriend_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_weekRank) { CloseFriend_weekRank.gameObject.SetActive(value); } } }

    public bool CloseFriend_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != CloseFriend_weekRank && CloseFriend_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_weekRank) { CloseFriend_weekRank.enabled = value; } } }

    public string CloseFriend_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != CloseFriend_weekRank) { return CloseFriend_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_weekRank) { CloseFriend_weekRank.text = value; } } }

    public int CloseFriend_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != CloseFriend_weekRank) { return CloseFriend_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != CloseFriend_weekRank) { CloseFriend_weekRank.MsgId = value; } } }

    /// <summary>
    /// The Cup wrappers mirror the CloseFriend ones. Hiding Cup_dayRank through Active deactivates
    /// its GameObject, while Cup_dayRank_enabled only stops that label component.
    /// </summary>
    public bool Cup_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Cup_dayRank && Cup_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_dayRank) { Cup_dayRank.gameObject.SetActive(value); } } }

    public bool Cup_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Cup_dayRank && Cup_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_dayRank) { Cup_dayRank.enabled = value; } } }

    /// <summary>
    /// Example: after Init has bound _Cup_dayRank, setting Cup_dayRank_Text to "12" writes that
    /// string to the bound label's text. A read then returns whatever text that label holds.
    /// </summary>
    public string Cup_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Cup_dayRank) { return Cup_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_dayRank) { Cup_dayRank.text = value; } } }

    public int Cup_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Cup_dayRank) { return Cup_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_dayRank) { Cup_dayRank.MsgId = value; } } }

    /// <summary>
    /// Setting Cup_icon_Active to false deactivates the sprite's GameObject and everything parented
    /// under it. Cup_icon_enabled set to false affects only the sprite component.
    /// </summary>
    public bool Cup_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Cup_icon && Cup_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_icon) { Cup_icon.gameObject.SetActive(value); } } }

    public bool Cup_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Cup_icon && Cup_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_icon) { Cup_icon.enabled = value; } } }

    public string Cup_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Cup_icon) { return Cup_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_icon) { Cup_icon.spriteName = value; } } }

    public bool Cup_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Cup_totalRank && Cup_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_totalRank) { Cup_totalRank.gameObject.SetActive(value); } } }

    public bool Cup_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Cup_totalRank && Cup_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_totalRank) { Cup_totalRank.enabled = value; } } }

    public string Cup_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Cup_totalRank) { return Cup_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_totalRank) { Cup_totalRank.text = value; } } }

    public int Cup_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Cup_totalRank) { return Cup_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_totalRank) { Cup_totalRank.MsgId = value; } } }

    public bool Cup_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Cup_weekRank && Cup_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_weekRank) { Cup_weekRank.gameObject.SetActive(value); } } }

    public bool Cup_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Cup_weekRank && Cup_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_weekRank) { Cup_weekRank.enabled = value; } } }

    public string Cup_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Cup_weekRank) { return Cup_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_weekRank) { Cup_weekRank.text = value; } } }

    public int Cup_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Cup_weekRank) { return Cup_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Cup_weekRank) { Cup_weekRank.MsgId = value; } } }

    /// <summary>
    /// The Fashion group has five elements, so it gets eighteen wrappers: four for each rank label
    /// and the title, and three for the icon.
    /// </summary>
    public bool Fashion_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_dayRank && Fashion_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_dayRank) { Fashion_dayRank.gameObject.SetActive(value); } } }

    public bool Fashion_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_dayRank && Fashion_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_dayRank) { Fashion_dayRank.enabled = value; } } }

    public string Fashion_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_dayRank) { return Fashion_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_dayRank) { Fashion_dayRank.text = value; } } }

    public int Fashion_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_dayRank) { return Fashion_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_dayRank) { Fashion_dayRank.MsgId = value; } } }

    public bool Fashion_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_icon && Fashion_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_icon) { Fashion_icon.gameObject.SetActive(value); } } }

    public bool Fashion_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_icon && Fashion_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_icon) { Fashion_icon.enabled = value; } } }

    public string Fashion_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_icon) { return Fashion_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_icon) { Fashion_icon.spriteName = value; } } }

    /// <summary>
    /// Title wrappers are the same four as for a rank label. Fashion_title_Text reads string.Empty
    /// only when the getter itself yields null.
    /// </summary>
    public bool Fashion_title_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_title && Fashion_title.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_title) { Fashion_title.gameObject.SetActive(value); } } }

    public bool Fashion_title_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_title && Fashion_title.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_title) { Fashion_title.enabled = value; } } }

    public string Fashion_title_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_title) { return Fashion_title.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_title) { Fashion_title.text = value; } } }

    public int Fashion_title_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_title) { return Fashion_title.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_title) { Fashion_title.MsgId = value; } } }

    public bool Fashion_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_totalRank && Fashion_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_totalRank) { Fashion_totalRank.gameObject.SetActive(value); } } }

    public bool Fashion_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_totalRank && Fashion_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_totalRank) { Fashion_totalRank.enabled = value; } } }

    public string Fashion_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_totalRank) { return Fashion_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_totalRank) { Fashion_totalRank.text = value; } } }

    public int Fashion_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_totalRank) { return Fashion_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_totalRank) { Fashion_totalRank.MsgId = value; } } }

    public bool Fashion_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_weekRank && Fashion_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_weekRank) { Fashion_weekRank.gameObject.SetActive(value); } } }

    public bool Fashion_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Fashion_weekRank && Fashion_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_weekRank) { Fashion_weekRank.enabled = value; } } }

    public string Fashion_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_weekRank) { return Fashion_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_weekRank) { Fashion_weekRank.text = value; } } }

    public int Fashion_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Fashion_weekRank) { return Fashion_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Fashion_weekRank) { Fashion_weekRank.MsgId = value; } } }

    /// <summary>
    /// The Gift wrappers follow the rank-label and icon patterns unchanged. Each reads its element
    /// through the matching getter, so the null test never sees a raw unbound field.
    /// </summary>
    public bool Gift_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Gift_dayRank && Gift_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_dayRank) { Gift_dayRank.gameObject.SetActive(value); } } }

    public bool Gift_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Gift_dayRank && Gift_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_dayRank) { Gift_dayRank.enabled = value; } } }

    public string Gift_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Gift_dayRank) { return Gift_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_dayRank) { Gift_dayRank.text = value; } } }

    public int Gift_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Gift_dayRank) { return Gift_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_dayRank) { Gift_dayRank.MsgId = value; } } }

    public bool Gift_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Gift_icon && Gift_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_icon) { Gift_icon.gameObject.SetActive(value); } } }

    public bool Gift_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Gift_icon && Gift_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_icon) { Gift_icon.enabled = value; } } }

    public string Gift_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Gift_icon) { return Gift_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_icon) { Gift_icon.spriteName = value; } } }

    public bool Gift_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Gift_totalRank && Gift_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_totalRank) { Gift_totalRank.gameObject.SetActive(value); } } }

    public bool Gift_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Gift_totalRank && Gift_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_totalRank) { Gift_totalRank.enabled = value; } } }

    public string Gift_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Gift_totalRank) { return Gift_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_totalRank) { Gift_totalRank.text = value; } } }

    public int Gift_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Gift_totalRank) { return Gift_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_totalRank) { Gift_totalRank.MsgId = value; } } }

    public bool Gift_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Gift_weekRank && Gift_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_weekRank) { Gift_weekRank.gameObject.SetActive(value); } } }

    public bool Gift_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Gift_weekRank && Gift_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_weekRank) { Gift_weekRank.enabled = value; } } }

    public string Gift_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Gift_weekRank) { return Gift_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_weekRank) { Gift_weekRank.text = value; } } }

    public int Gift_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Gift_weekRank) { return Gift_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Gift_weekRank) { Gift_weekRank.MsgId = value; } } }

    /// <summary>
    /// The God group, like Fashion, has a title and therefore eighteen wrappers. Its day, week and
    /// total rank wrappers behave like every other prefix's.
    /// </summary>
    public bool God_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_dayRank && God_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_dayRank) { God_dayRank.gameObject.SetActive(value); } } }

    public bool God_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_dayRank && God_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_dayRank) { God_dayRank.enabled = value; } } }

    public string God_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_dayRank) { return God_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_dayRank) { God_dayRank.text = value; } } }

    public int God_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_dayRank) { return God_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_dayRank) { God_dayRank.MsgId = value; } } }

    public bool God_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_icon && God_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_icon) { God_icon.gameObject.SetActive(value); } } }

    public bool God_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_icon && God_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_icon) { God_icon.enabled = value; } } }

    public string God_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_icon) { return God_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_icon) { God_icon.spriteName = value; } } }

    /// <summary>
    /// Toggling God_title_Active changes only the title's GameObject. The God icon and rank labels
    /// keep their own active flags unless they are parented under the title.
    /// </summary>
    public bool God_title_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_title && God_title.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_title) { God_title.gameObject.SetActive(value); } } }

    public bool God_title_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_title && God_title.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_title) { God_title.enabled = value; } } }

    public string God_title_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_title) { return God_title.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_title) { God_title.text = value; } } }

    public int God_title_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_title) { return God_title.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_title) { God_title.MsgId = value; } } }

    public bool God_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_totalRank && God_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_totalRank) { God_totalRank.gameObject.SetActive(value); } } }

    public bool God_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_totalRank && God_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_totalRank) { God_totalRank.enabled = value; } } }

    public string God_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_totalRank) { return God_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_totalRank) { God_totalRank.text = value; } } }

    public int God_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_totalRank) { return God_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_totalRank) { God_totalRank.MsgId = value; } } }

    public bool God_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_weekRank && God_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_weekRank) { God_weekRank.gameObject.SetActive(value); } } }

    public bool God_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != God_weekRank && God_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_weekRank) { God_weekRank.enabled = value; } } }

    public string God_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_weekRank) { return God_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_weekRank) { God_weekRank.text = value; } } }

    public int God_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != God_weekRank) { return God_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != God_weekRank) { God_weekRank.MsgId = value; } } }

    /// <summary>
    /// The container has no enabled, Text or MsgId wrapper because it is a plain GameObject.
    /// SetActive(false) here also hides any bound element parented under it. Those elements' own
    /// _Active getters read activeSelf, so they keep reporting true.
    /// </summary>
    public bool GroupRankWidgetGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != GroupRankWidgetGO && GroupRankWidgetGO.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != GroupRankWidgetGO) { GroupRankWidgetGO.SetActive(value); } } }

    /// <summary>
    /// The IBPerson wrappers repeat the prefix pattern, with four per rank label and three for the
    /// icon, all resolved through the IBPerson getters.
    /// </summary>
    public bool IBPerson_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IBPerson_dayRank && IBPerson_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_dayRank) { IBPerson_dayRank.gameObject.SetActive(value); } } }

    public bool IBPerson_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IBPerson_dayRank && IBPerson_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_dayRank) { IBPerson_dayRank.enabled = value; } } }

    public string IBPerson_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != IBPerson_dayRank) { return IBPerson_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_dayRank) { IBPerson_dayRank.text = value; } } }

    public int IBPerson_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != IBPerson_dayRank) { return IBPerson_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_dayRank) { IBPerson_dayRank.MsgId = value; } } }

    public bool IBPerson_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IBPerson_icon && IBPerson_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_icon) { IBPerson_icon.gameObject.SetActive(value); } } }

    public bool IBPerson_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IBPerson_icon && IBPerson_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_icon) { IBPerson_icon.enabled = value; } } }

    /// <summary>
    /// Returns the fallback sprite's name when IBPerson_icon was never bound. A caller cannot tell
    /// that case apart from a bound sprite by this value alone.
    /// </summary>
    public string IBPerson_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != IBPerson_icon) { return IBPerson_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_icon) { IBPerson_icon.spriteName = value; } } }

    public bool IBPerson_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IBPerson_totalRank && IBPerson_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_totalRank) { IBPerson_totalRank.gameObject.SetActive(value); } } }

    public bool IBPerson_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IBPerson_totalRank && IBPerson_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_totalRank) { IBPerson_totalRank.enabled = value; } } }

    public string IBPerson_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != IBPerson_totalRank) { return IBPerson_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_totalRank) { IBPerson_totalRank.text = value; } } }

    public int IBPerson_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != IBPerson_totalRank) { return IBPerson_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_totalRank) { IBPerson_totalRank.MsgId = value; } } }

    public bool IBPerson_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IBPerson_weekRank && IBPerson_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_weekRank) { IBPerson_weekRank.gameObject.SetActive(value); } } }

    public bool IBPerson_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != IBPerson_weekRank && IBPerson_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_weekRank) { IBPerson_weekRank.enabled = value; } } }

    public string IBPerson_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != IBPerson_weekRank) { return IBPerson_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_weekRank) { IBPerson_weekRank.text = value; } } }

    public int IBPerson_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != IBPerson_weekRank) { return IBPerson_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != IBPerson_weekRank) { IBPerson_weekRank.MsgId = value; } } }

    /// <summary>
    /// The Level wrappers repeat the same pattern. A setter that runs before Init writes to Level
    /// fallbacks, and Init rebinding the field does not carry those values over to the real
    /// objects.
    /// </summary>
    public bool Level_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Level_dayRank && Level_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_dayRank) { Level_dayRank.gameObject.SetActive(value); } } }

    public bool Level_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Level_dayRank && Level_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_dayRank) { Level_dayRank.enabled = value; } } }

    public string Level_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Level_dayRank) { return Level_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_dayRank) { Level_dayRank.text = value; } } }

    public int Level_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Level_dayRank) { return Level_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_dayRank) { Level_dayRank.MsgId = value; } } }

    public bool Level_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Level_icon && Level_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_icon) { Level_icon.gameObject.SetActive(value); } } }

    public bool Level_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Level_icon && Level_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_icon) { Level_icon.enabled = value; } } }

    public string Level_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Level_icon) { return Level_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_icon) { Level_icon.spriteName = value; } } }

    public bool Level_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Level_totalRank && Level_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_totalRank) { Level_totalRank.gameObject.SetActive(value); } } }

    public bool Level_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Level_totalRank && Level_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_totalRank) { Level_totalRank.enabled = value; } } }

    public string Level_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Level_totalRank) { return Level_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_totalRank) { Level_totalRank.text = value; } } }

    public int Level_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Level_totalRank) { return Level_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_totalRank) { Level_totalRank.MsgId = value; } } }

    public bool Level_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Level_weekRank && Level_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_weekRank) { Level_weekRank.gameObject.SetActive(value); } } }

    public bool Level_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Level_weekRank && Level_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_weekRank) { Level_weekRank.enabled = value; } } }

    public string Level_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Level_weekRank) { return Level_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_weekRank) { Level_weekRank.text = value; } } }

    public int Level_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Level_weekRank) { return Level_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Level_weekRank) { Level_weekRank.MsgId = value; } } }

    /// <summary>
    /// The Lover wrappers follow the same rules. Reads go through the Lover getters, so a destroyed
    /// Lover label is replaced by its fallback before its flag or text is read.
    /// </summary>
    public bool Lover_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Lover_dayRank && Lover_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_dayRank) { Lover_dayRank.gameObject.SetActive(value); } } }

    public bool Lover_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Lover_dayRank && Lover_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_dayRank) { Lover_dayRank.enabled = value; } } }

    public string Lover_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Lover_dayRank) { return Lover_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_dayRank) { Lover_dayRank.text = value; } } }

    public int Lover_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Lover_dayRank) { return Lover_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_dayRank) { Lover_dayRank.MsgId = value; } } }

    public bool Lover_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Lover_icon && Lover_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_icon) { Lover_icon.gameObject.SetActive(value); } } }

    public bool Lover_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Lover_icon && Lover_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_icon) { Lover_icon.enabled = value; } } }

    public string Lover_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Lover_icon) { return Lover_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_icon) { Lover_icon.spriteName = value; } } }

    public bool Lover_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Lover_totalRank && Lover_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_totalRank) { Lover_totalRank.gameObject.SetActive(value); } } }

    public bool Lover_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Lover_totalRank && Lover_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_totalRank) { Lover_totalRank.enabled = value; } } }

    public string Lover_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Lover_totalRank) { return Lover_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_totalRank) { Lover_totalRank.text = value; } } }

    public int Lover_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Lover_totalRank) { return Lover_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_totalRank) { Lover_totalRank.MsgId = value; } } }

    /// <summary>
    /// Week-rank wrappers read and write the week label only; the day and total labels of the same
    /// prefix are separate objects with their own wrappers.
    /// </summary>
    public bool Lover_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Lover_weekRank && Lover_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_weekRank) { Lover_weekRank.gameObject.SetActive(value); } } }

    public bool Lover_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Lover_weekRank && Lover_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_weekRank) { Lover_weekRank.enabled = value; } } }

    public string Lover_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Lover_weekRank) { return Lover_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_weekRank) { Lover_weekRank.text = value; } } }

    public int Lover_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Lover_weekRank) { return Lover_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Lover_weekRank) { Lover_weekRank.MsgId = value; } } }

    /// <summary>
    /// The Popularity wrappers are built the same way. Their _MsgId getters return 0 only when the
    /// getter yields no label.
    /// </summary>
    public bool Popularity_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Popularity_dayRank && Popularity_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_dayRank) { Popularity_dayRank.gameObject.SetActive(value); } } }

    public bool Popularity_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Popularity_dayRank && Popularity_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_dayRank) { Popularity_dayRank.enabled = value; } } }

    public string Popularity_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Popularity_dayRank) { return Popularity_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_dayRank) { Popularity_dayRank.text = value; } } }

    public int Popularity_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Popularity_dayRank) { return Popularity_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_dayRank) { Popularity_dayRank.MsgId = value; } } }

    public bool Popularity_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Popularity_icon && Popularity_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_icon) { Popularity_icon.gameObject.SetActive(value); } } }

    public bool Popularity_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Popularity_icon && Popularity_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_icon) { Popularity_icon.enabled = value; } } }

    /// <summary>
    /// Reading Popularity_icon_spriteName returns string.Empty only when the getter yields no
    /// sprite. Otherwise it returns the sprite's own spriteName, whatever that holds.
    /// </summary>
    public string Popularity_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Popularity_icon) { return Popularity_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_icon) { Popularity_icon.spriteName = value; } } }

    public bool Popularity_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Popularity_totalRank && Popularity_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_totalRank) { Popularity_totalRank.gameObject.SetActive(value); } } }

    public bool Popularity_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Popularity_totalRank && Popularity_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_totalRank) { Popularity_totalRank.enabled = value; } } }

    public string Popularity_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Popularity_totalRank) { return Popularity_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_totalRank) { Popularity_totalRank.text = value; } } }

    public int Popularity_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Popularity_totalRank) { return Popularity_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_totalRank) { Popularity_totalRank.MsgId = value; } } }

    public bool Popularity_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Popularity_weekRank && Popularity_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_weekRank) { Popularity_weekRank.gameObject.SetActive(value); } } }

    public bool Popularity_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != Popularity_weekRank && Popularity_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_weekRank) { Popularity_weekRank.enabled = value; } } }

    public string Popularity_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Popularity_weekRank) { return Popularity_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_weekRank) { Popularity_weekRank.text = value; } } }

    public int Popularity_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != Popularity_weekRank) { return Popularity_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != Popularity_weekRank) { Popularity_weekRank.MsgId = value; } } }

    /// <summary>
    /// rankGroupWidget gets only Active and enabled because GroupRankWidget exposes no text or
    /// sprite wrapper here. Active toggles its whole GameObject.
    /// </summary>
    public bool rankGroupWidget_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != rankGroupWidget && rankGroupWidget.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != rankGroupWidget) { rankGroupWidget.gameObject.SetActive(value); } } }

    /// <summary>
    /// Setting this false disables the GroupRankWidget component while its GameObject and children
    /// stay active.
    /// </summary>
    public bool rankGroupWidget_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != rankGroupWidget && rankGroupWidget.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != rankGroupWidget) { rankGroupWidget.enabled = value; } } }

    /// <summary>
    /// The StarLight wrappers close out the prefix groups with the same four-per-label,
    /// three-per-icon layout.
    /// </summary>
    public bool StarLight_dayRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != StarLight_dayRank && StarLight_dayRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_dayRank) { StarLight_dayRank.gameObject.SetActive(value); } } }

    public bool StarLight_dayRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != StarLight_dayRank && StarLight_dayRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_dayRank) { StarLight_dayRank.enabled = value; } } }

    public string StarLight_dayRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != StarLight_dayRank) { return StarLight_dayRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_dayRank) { StarLight_dayRank.text = value; } } }

    public int StarLight_dayRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != StarLight_dayRank) { return StarLight_dayRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_dayRank) { StarLight_dayRank.MsgId = value; } } }

    /// <summary>
    /// StarLight_icon_Active and StarLight_icon_enabled differ as for every icon: the whole
    /// GameObject versus just the sprite component.
    /// </summary>
    public bool StarLight_icon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != StarLight_icon && StarLight_icon.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_icon) { StarLight_icon.gameObject.SetActive(value); } } }

    public bool StarLight_icon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != StarLight_icon && StarLight_icon.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_icon) { StarLight_icon.enabled = value; } } }

    public string StarLight_icon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != StarLight_icon) { return StarLight_icon.spriteName; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_icon) { StarLight_icon.spriteName = value; } } }

    public bool StarLight_totalRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != StarLight_totalRank && StarLight_totalRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_totalRank) { StarLight_totalRank.gameObject.SetActive(value); } } }

    public bool StarLight_totalRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != StarLight_totalRank && StarLight_totalRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_totalRank) { StarLight_totalRank.enabled = value; } } }

    public string StarLight_totalRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != StarLight_totalRank) { return StarLight_totalRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_totalRank) { StarLight_totalRank.text = value; } } }

    /// <summary>
    /// Like every MsgId getter, this reports 0 when the getter yields no label. A bound label whose
    /// MsgId is 0 reads the same, so 0 alone does not show whether binding succeeded.
    /// </summary>
    public int StarLight_totalRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != StarLight_totalRank) { return StarLight_totalRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_totalRank) { StarLight_totalRank.MsgId = value; } } }

    public bool StarLight_weekRank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != StarLight_weekRank && StarLight_weekRank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_weekRank) { StarLight_weekRank.gameObject.SetActive(value); } } }

    public bool StarLight_weekRank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != StarLight_weekRank && StarLight_weekRank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_weekRank) { StarLight_weekRank.enabled = value; } } }

    public string StarLight_weekRank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != StarLight_weekRank) { return StarLight_weekRank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_weekRank) { StarLight_weekRank.text = value; } } }

    public int StarLight_weekRank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != StarLight_weekRank) { return StarLight_weekRank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != StarLight_weekRank) { StarLight_weekRank.MsgId = value; } } }

    /// <summary>
    /// titleLabel_Rank has no prefix group, but its wrappers match those of any rank label.
    /// </summary>
    public bool titleLabel_Rank_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != titleLabel_Rank && titleLabel_Rank.gameObject.activeSelf; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != titleLabel_Rank) { titleLabel_Rank.gameObject.SetActive(value); } } }

    public bool titleLabel_Rank_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != titleLabel_Rank && titleLabel_Rank.enabled; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != titleLabel_Rank) { titleLabel_Rank.enabled = value; } } }

    /// <summary>
    /// Writing here updates the bound title label's text. Before Init binds it, the write goes to
    /// the fallback label cached by titleLabel_Rank.
    /// </summary>
    public string titleLabel_Rank_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != titleLabel_Rank) { return titleLabel_Rank.text; } return string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != titleLabel_Rank) { titleLabel_Rank.text = value; } } }

    /// <summary>
    /// The last wrapper. Like the others, it never throws for an unbound element: it reads 0 or
    /// writes to the fallback label.
    /// </summary>
    public int titleLabel_Rank_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null != titleLabel_Rank) { return titleLabel_Rank.MsgId; } return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if (null != titleLabel_Rank) { titleLabel_Rank.MsgId = value; } } }
}
