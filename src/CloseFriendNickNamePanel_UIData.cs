/*
 * Binds the widgets of a close-friend nickname panel to typed fields by walking the UIProgramData
 * components under a root GameObject and matching each export entry's VariableName against fixed
 * name strings. Each public widget property falls back to DefaultUIData.GetDefaultObject when its
 * field is null and caches that result. The wrapper properties forward active, enabled, text,
 * sprite name, MsgId and grid repositioning through that fallback. If a getter is read before
 * Init, the default object is stored, and Init replaces it only for names it actually finds.
 * Delete destroys the panel root unless it is the shared default object.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
public class CloseFriendNickNamePanel_UIData
{
    /// <summary>
    /// Backing fields stay null until Init matches their name or a getter stores the default
    /// placeholder.
    /// </summary>
    private UISlicedSprite _cf_nicknameCostIcon;
    /// <summary>
    /// The name strings are compared with C# string ==, so a match must be exact and
    /// case-sensitive.
    /// </summary>
    private string cf_nicknameCostIcon_Name = "cf_nicknameCostIcon";
    /// <summary>
    /// GameObject-typed bindings take the holder's own gameObject rather than the entry's
    /// UIComponent.
    /// </summary>
    private GameObject _closeFriendNickNameItemGO;
    private string closeFriendNickNameItemGO_Name = "closeFriendNickNameItemGO";
    private UILabel _nickNameCost_cf;
    private string nickNameCost_cf_Name = "nickNameCost_cf";
    private UIDraggablePanel _nickNameDragPanel_cf;
    private string nickNameDragPanel_cf_Name = "nickNameDragPanel_cf";
    private UIInput _nickNameInput_cf;
    private string nickNameInput_cf_Name = "nickNameInput_cf";
    private GameObject _nickNamePanelGO_cf;
    private string nickNamePanelGO_cf_Name = "nickNamePanelGO_cf";
    private UIGrid _nickNamePanelGrid_cf;
    private string nickNamePanelGrid_cf_Name = "nickNamePanelGrid_cf";
    private UILabel _nowLevel_cf;
    private string nowLevel_cf_Name = "nowLevel_cf";
    /// <summary>
    /// The first read with nothing bound stores the default object, so later reads return the same
    /// placeholder instead of calling GetDefaultObject again.
    /// </summary>
    public UISlicedSprite cf_nicknameCostIcon { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _cf_nicknameCostIcon) { _cf_nicknameCostIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>(); } return _cf_nicknameCostIcon; } }
    public GameObject closeFriendNickNameItemGO { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _closeFriendNickNameItemGO) { _closeFriendNickNameItemGO = DefaultUIData.GetDefaultObject(); } return _closeFriendNickNameItemGO; } }
    public UILabel nickNameCost_cf { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _nickNameCost_cf) { _nickNameCost_cf = DefaultUIData.GetDefaultObject<UILabel>(); } return _nickNameCost_cf; } }
    public UIDraggablePanel nickNameDragPanel_cf { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _nickNameDragPanel_cf) { _nickNameDragPanel_cf = DefaultUIData.GetDefaultObject<UIDraggablePanel>(); } return _nickNameDragPanel_cf; } }
    public UIInput nickNameInput_cf { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _nickNameInput_cf) { _nickNameInput_cf = DefaultUIData.GetDefaultObject<UIInput>(); } return _nickNameInput_cf; } }
    public GameObject nickNamePanelGO_cf { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _nickNamePanelGO_cf) { _nickNamePanelGO_cf = DefaultUIData.GetDefaultObject(); } return _nickNamePanelGO_cf; } }
    public UIGrid nickNamePanelGrid_cf { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _nickNamePanelGrid_cf) { _nickNamePanelGrid_cf = DefaultUIData.GetDefaultObject<UIGrid>(); } return _nickNamePanelGrid_cf; } }
    public UILabel nowLevel_cf { [MethodImpl(MethodImplOptions.NoInlining)] get { if (null == _nowLevel_cf) { _nowLevel_cf = DefaultUIData.GetDefaultObject<UILabel>(); } return _nowLevel_cf; } }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        // A null root leaves every field as it was, including any placeholders already stored.
        if(null == InRoot)
        {
            return;
        }
        // The root is made active before the search and stays active even when no export data is
        // found.
        InRoot.SetActive(true);
        // Passing true includes inactive descendants, and the root's own UIProgramData is included
        // as well.
        UIProgramData[] uIProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
        // No UIProgramData at all means no binding, and the getters keep serving defaults.
        if(null == uIProgramDataArray || uIProgramDataArray.Length < 1)
        {
            return;
        }
        // Holders are visited in hierarchy order, so if two entries share a name, the later one
        // overwrites the earlier binding.
        for(int i = 0; i < uIProgramDataArray.Length; i++)
        {
            UIProgramData uIProgramData = uIProgramDataArray[i];
            // Holders without export data are skipped rather than treated as an error.
            if(null == uIProgramData || null == uIProgramData.ExportData || uIProgramData.ExportData.Length <= 0)
            {
                continue;
            }
            for(int j = 0; j < uIProgramData.ExportData.Length; j++)
            {
                // One holder can export several entries, so a single GameObject can supply more
                // than one binding.
                UIExportData dataTemp = uIProgramData.ExportData[j];
                if(null == dataTemp)
                {
                    continue;
                }
                // These are separate ifs, not else-ifs, but the names are distinct, so at most one
                // branch fires per entry.
                if(cf_nicknameCostIcon_Name == dataTemp.VariableName)
                {
                    // A failed as cast stores null, and the next getter read then replaces it with
                    // the default object.
                    _cf_nicknameCostIcon = dataTemp.UIComponent as UISlicedSprite;
                }
                if(closeFriendNickNameItemGO_Name == dataTemp.VariableName)
                {
                    // The entry's UIComponent is ignored here; any entry with this name binds the
                    // whole holder GameObject.
                    _closeFriendNickNameItemGO = uIProgramData.gameObject;
                }
                if(nickNameCost_cf_Name == dataTemp.VariableName)
                {
                    _nickNameCost_cf = dataTemp.UIComponent as UILabel;
                }
                if(nickNameDragPanel_cf_Name == dataTemp.VariableName)
                {
                    _nickNameDragPanel_cf = dataTemp.UIComponent as UIDraggablePanel;
                }
                if(nickNameInput_cf_Name == dataTemp.VariableName)
                {
                    _nickNameInput_cf = dataTemp.UIComponent as UIInput;
                }
                if(nickNamePanelGO_cf_Name == dataTemp.VariableName)
                {
                    // Delete later destroys whatever GameObject is bound here, so an entry with
                    // this name marks the object that gets torn down.
                    _nickNamePanelGO_cf = uIProgramData.gameObject;
                }
                if(nickNamePanelGrid_cf_Name == dataTemp.VariableName)
                {
                    _nickNamePanelGrid_cf = dataTemp.UIComponent as UIGrid;
                }
                if(nowLevel_cf_Name == dataTemp.VariableName)
                {
                    _nowLevel_cf = dataTemp.UIComponent as UILabel;
                }
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delete()
    {
        // This reads the property, not the field, so an unbound panel first pulls in and caches
        // the default object.
        if(null != nickNamePanelGO_cf)
        {
            // Comparing against the default object keeps the shared placeholder from being
            // destroyed when Init never bound a real panel.
            if(DefaultUIData.GetDefaultObject() != nickNamePanelGO_cf)
            {
                // DestroyImmediate removes the object at once along with its children. Bound
                // widgets under it then compare equal to null under Unity's == operator, and the
                // getters substitute defaults.
                GameObject.DestroyImmediate(nickNamePanelGO_cf);
            }
        }
    }
    /// <summary>
    /// Active reads the widget GameObject's activeSelf, so it reports false for a widget hidden on
    /// itself even if its parents are active.
    /// </summary>
    public bool cf_nicknameCostIcon_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != cf_nicknameCostIcon && cf_nicknameCostIcon.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != cf_nicknameCostIcon) { cf_nicknameCostIcon.gameObject.SetActive(value); } } }
    /// <summary>
    /// Enabled toggles only the component, leaving the GameObject and any other components on it
    /// active.
    /// </summary>
    public bool cf_nicknameCostIcon_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != cf_nicknameCostIcon && cf_nicknameCostIcon.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != cf_nicknameCostIcon) { cf_nicknameCostIcon.enabled = value; } } }
    /// <summary>
    /// A missing sprite yields an empty string rather than null, so callers can compare or
    /// concatenate without checking.
    /// </summary>
    public string cf_nicknameCostIcon_spriteName { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != cf_nicknameCostIcon ? cf_nicknameCostIcon.spriteName : string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != cf_nicknameCostIcon) { cf_nicknameCostIcon.spriteName = value; } } }
    /// <summary>
    /// Toggling this item hides or shows the whole holder GameObject, not a single component.
    /// </summary>
    public bool closeFriendNickNameItemGO_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != closeFriendNickNameItemGO && closeFriendNickNameItemGO.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != closeFriendNickNameItemGO) { closeFriendNickNameItemGO.SetActive(value); } } }
    public bool nickNameCost_cf_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNameCost_cf && nickNameCost_cf.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameCost_cf) { nickNameCost_cf.gameObject.SetActive(value); } } }
    public bool nickNameCost_cf_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNameCost_cf && nickNameCost_cf.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameCost_cf) { nickNameCost_cf.enabled = value; } } }
    /// <summary>
    /// Text returns empty when the label is missing, and the setter silently does nothing in that
    /// case.
    /// </summary>
    public string nickNameCost_cf_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != nickNameCost_cf ? nickNameCost_cf.text : string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameCost_cf) { nickNameCost_cf.text = value; } } }
    /// <summary>
    /// MsgId is a label property passed through unchanged; a missing label reads as 0.
    /// </summary>
    public int nickNameCost_cf_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != nickNameCost_cf ? nickNameCost_cf.MsgId : 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameCost_cf) { nickNameCost_cf.MsgId = value; } } }
    public bool nickNameDragPanel_cf_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNameDragPanel_cf && nickNameDragPanel_cf.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameDragPanel_cf) { nickNameDragPanel_cf.gameObject.SetActive(value); } } }
    public bool nickNameDragPanel_cf_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNameDragPanel_cf && nickNameDragPanel_cf.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameDragPanel_cf) { nickNameDragPanel_cf.enabled = value; } } }
    public bool nickNameInput_cf_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNameInput_cf && nickNameInput_cf.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameInput_cf) { nickNameInput_cf.gameObject.SetActive(value); } } }
    public bool nickNameInput_cf_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNameInput_cf && nickNameInput_cf.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameInput_cf) { nickNameInput_cf.enabled = value; } } }
    /// <summary>
    /// This gets and sets the input's current text directly.
    /// </summary>
    public string nickNameInput_cf_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != nickNameInput_cf ? nickNameInput_cf.text : string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNameInput_cf) { nickNameInput_cf.text = value; } } }
    /// <summary>
    /// Setting this active or inactive affects the same GameObject that Delete destroys.
    /// </summary>
    public bool nickNamePanelGO_cf_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNamePanelGO_cf && nickNamePanelGO_cf.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNamePanelGO_cf) { nickNamePanelGO_cf.SetActive(value); } } }
    public bool nickNamePanelGrid_cf_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNamePanelGrid_cf && nickNamePanelGrid_cf.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNamePanelGrid_cf) { nickNamePanelGrid_cf.gameObject.SetActive(value); } } }
    public bool nickNamePanelGrid_cf_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nickNamePanelGrid_cf && nickNamePanelGrid_cf.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nickNamePanelGrid_cf) { nickNamePanelGrid_cf.enabled = value; } } }
    /// <summary>
    /// After adding, removing or hiding grid children, call this so the grid lays them out again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void nickNamePanelGrid_cf_Reposition()
    {
        // The guard only skips the call when both the bound grid and the default fallback are
        // null.
        if(null != nickNamePanelGrid_cf)
        {
            nickNamePanelGrid_cf.Reposition();
        }
    }
    /// <summary>
    /// Same pattern as the cost label: activeSelf on the label's GameObject.
    /// </summary>
    public bool nowLevel_cf_Active { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nowLevel_cf && nowLevel_cf.gameObject.activeSelf); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nowLevel_cf) { nowLevel_cf.gameObject.SetActive(value); } } }
    public bool nowLevel_cf_enabled { [MethodImpl(MethodImplOptions.NoInlining)] get { return (null != nowLevel_cf && nowLevel_cf.enabled); } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nowLevel_cf) { nowLevel_cf.enabled = value; } } }
    /// <summary>
    /// An empty string is returned when no label is available.
    /// </summary>
    public string nowLevel_cf_Text { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != nowLevel_cf ? nowLevel_cf.text : string.Empty; } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nowLevel_cf) { nowLevel_cf.text = value; } } }
    /// <summary>
    /// A missing label reads as 0, and writes to it are dropped.
    /// </summary>
    public int nowLevel_cf_MsgId { [MethodImpl(MethodImplOptions.NoInlining)] get { return null != nowLevel_cf ? nowLevel_cf.MsgId : 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { if(null != nowLevel_cf) { nowLevel_cf.MsgId = value; } } }
}
