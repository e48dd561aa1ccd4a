/*
 * Builds two kinds of UI grid items for intimate relationships and the panel that holds one of
 * them. NickNameInfo carries the levels and name for one nickname entry. NickNameItem binds its
 * widget fields to either the lover or the close-friend layout, chosen by relation type, then
 * shows an entry's level and name and sets the using tag and apply button from level comparisons.
 * SocialActionPanel creates one SocialActionItem per SocialAnimation under a grid and shows each
 * animation's icon. InitView must run before Show, InitUIByType before Update, and Close or
 * Destroy releases the created items.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 亲密关系 - 昵称信息
/// </summary>
public class NickNameInfo
{
    /// <summary>
    /// Highest level reached; an entry whose curDataLevel is at or below this counts as unlocked.
    /// </summary>
    public int curLevel;
    /// <summary>
    /// Level of the nickname currently in use, compared against curDataLevel to decide the using
    /// tag.
    /// </summary>
    public int curUseLevel;
    /// <summary>
    /// Level this entry represents; Update shows it as "LV" followed by the number.
    /// </summary>
    public int curDataLevel;
    public string nickName;
    /// <summary>
    /// When true, Update shows only the apply button and never the using tag.
    /// </summary>
    public bool isCustomNickName;
}

/// <summary>
/// 亲密关系 - 昵称item
/// </summary>
public class NickNameItem : UIGridItem
{
    #region members

    /// <summary>
    /// Only the layout chosen in InitUIByType is created; the four widget fields below point into
    /// whichever one exists.
    /// </summary>
    private LoverNickNameCopy_UIData m_loverUIData;
    private CloseFriendNickNameCopy_UIData m_cfUIData;

    private UILabel m_levelLabel;
    private UILabel m_nameLabel;

    private GameObject m_usingTag;
    private GameObject m_applyBtn;  // 使用按钮

    /// <summary>
    /// Copied from info.curDataLevel on each successful Update and exposed through itemDataLv.
    /// </summary>
    private int m_itemDataLv;   // item数据对应等级


    #endregion

    protected override void InitOtherUI()
    {
    }

    private void InitLoverUIData()
    {
        // With no item object nothing is bound, so the widget fields stay null and every later
        // null check skips them.
        if (this.m_itemGO == null)
        {
            return;
        }

        this.m_loverUIData = new LoverNickNameCopy_UIData();
        this.m_loverUIData.Init(this.m_itemGO);

        this.m_loverUIData.loverNickNameLevel_Text = string.Empty;
        this.m_loverUIData.LoverNickName_Text = string.Empty;
        this.m_loverUIData.LoverNickNameUsingTag_Active = false;
        this.m_loverUIData.loverNickNameApplyBtn_Active = false;

        // 获取UILable
        this.m_levelLabel = this.m_loverUIData.loverNickNameLevel;
        this.m_nameLabel = this.m_loverUIData.LoverNickName;
        this.m_usingTag = this.m_loverUIData.LoverNickNameUsingTag;
        this.m_applyBtn = this.m_loverUIData.loverNickNameApplyBtn;
    }

    private void InitCloseFriendUIData()
    {
        if (this.m_itemGO == null)
        {
            return;
        }

        this.m_cfUIData = new CloseFriendNickNameCopy_UIData();
        this.m_cfUIData.Init(this.m_itemGO);

        this.m_cfUIData.level_cf_Text = string.Empty;
        this.m_cfUIData.nickName_cf_Text = string.Empty;
        this.m_cfUIData.usingTag_cf_Active = false;
        this.m_cfUIData.applyBtn_cf_Active = false;

        // 获取UILable
        this.m_levelLabel = this.m_cfUIData.level_cf;
        this.m_nameLabel = this.m_cfUIData.nickName_cf;
        this.m_usingTag = this.m_cfUIData.usingTag_cf;
        this.m_applyBtn = this.m_cfUIData.applyBtn_cf;
    }

    #region public

    public int itemDataLv
    {
        get { return this.m_itemDataLv; }
    }

    /// <summary>
    /// Any relation type other than Lover or CloseFriend binds nothing, leaving SetUIState and
    /// Update with no visible effect.
    /// </summary>
    public void InitUIByType(ERelationType uiType)
    {
        switch (uiType)
        {
            case ERelationType.Lover:
                this.InitLoverUIData();
                break;
            case ERelationType.CloseFriend:
                this.InitCloseFriendUIData();
                break;
        }

        this.SetUIState();
    }

    /// <summary>
    /// 设置属性Ui
    /// </summary>
    private void SetUIState()
    {
        if (this.m_levelLabel != null)
        {
            this.m_levelLabel.text = string.Empty;            
        }

        if (this.m_nameLabel != null)
        {
            this.m_nameLabel.text = string.Empty;
        }

        if (this.m_usingTag != null)
        {
            this.m_usingTag.SetActive(false);
        }

        if (this.m_applyBtn != null)
        {
            this.m_applyBtn.SetActive(false);
        }
    }

    /// <summary>
    /// Worked example with curLevel 5 and curUseLevel 3: entry level 3 shows the using tag and
    /// hides apply; level 4 shows apply; level 6 hides both.
    /// </summary>
    public void Update(NickNameInfo info)
    {
        if (this.m_itemGO == null)
        {
            return;
        }

        // A null info leaves the previous labels, tag, button and itemDataLv unchanged.
        if (info == null)
        {
            return;
        }

        this.m_itemDataLv = info.curDataLevel;

        if (this.m_levelLabel != null)
        {
            this.m_levelLabel.text = "LV" + info.curDataLevel;
        }

        if (this.m_nameLabel != null)
        {
            this.m_nameLabel.text = info.nickName;
        }

        // Tag and button are reset first, so an item reused for a new entry does not keep the
        // earlier state.
        if (this.m_usingTag != null)
        {
            this.m_usingTag.SetActive(false);
        }

        if (this.m_applyBtn != null)
        {
            this.m_applyBtn.SetActive(false);
        }

        // 自定义昵称特殊处理
        if (info.isCustomNickName)
        {
            // 显示使用按钮
            if (this.m_applyBtn != null)
            {
                // A custom nickname counts as usable once unlocked, so the button shows whenever
                // its level is at or below curLevel.
                this.m_applyBtn.SetActive(info.curDataLevel <= info.curLevel);
            }
            return;
        }

        // 是否到达可显示该昵称
        if (info.curDataLevel <= info.curLevel)
        {
            // 是否正在使用
            var isUsing = info.curUseLevel == info.curDataLevel;

            if (this.m_usingTag != null)
            {
                this.m_usingTag.SetActive(isUsing);
            }

            if (this.m_applyBtn != null)
            {
                this.m_applyBtn.SetActive(!isUsing);
            }
        }
        else
        {
            if (this.m_applyBtn != null)
            {
                this.m_applyBtn.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Widget references are dropped first, then whichever layout objects were created are deleted
    /// before the base cleanup.
    /// </summary>
    public override void Destroy()
    {
        this.m_levelLabel = null;
        this.m_nameLabel = null;
        this.m_usingTag = null;
        this.m_applyBtn = null;

        if (this.m_loverUIData != null)
        {
            this.m_loverUIData.Delete();
            this.m_loverUIData = null;
        }
        if (this.m_cfUIData != null)
        {
            this.m_cfUIData.Delete();
            this.m_cfUIData = null;
        }

        base.Destroy();
    }

    #endregion
}


/// <summary>
/// 亲密关系 - 聊天位置界面 表情关系item
/// </summary>
public class SocialActionItem : UIGridItem
{
    #region members

    private SocialActionItemCopy_UIData m_uiData;

    private SocialAnimation m_action;

    #endregion

    /// <summary>
    /// Update writes to m_uiData without a null check, so it relies on the object created here.
    /// </summary>
    protected override void InitOtherUI()
    {
        this.m_uiData = new SocialActionItemCopy_UIData();
        this.m_uiData.Init(this.m_itemGO);
    }

    #region public

    public SocialAnimation action
    {
        get { return this.m_action; }
    }

    /// <summary>
    /// 更新表情item
    /// </summary>
    public void Update(SocialAnimation anim)
    {
        // A null animation keeps the previous action and icon.
        if (anim == null)
        {
            return;
        }

        this.m_action = anim;

        // The animation's Icon string is used directly as the sprite name.
        this.m_uiData.actionItemIcon_spriteName = anim.Icon;
    }

    public override void Destroy()
    {
        if (this.m_uiData != null)
        {
            this.m_uiData.Delete();
            this.m_uiData = null;
        }

        base.Destroy();
    }

    #endregion
}

/// <summary>
/// 亲密关系 - 聊天位置界面 表情关系界面
/// </summary>
public class SocialActionPanel
{
    #region members

    private SocialActionPanel_UIData m_uiData;

    private GameObject m_panelGO;
    private bool m_visible;

    /// <summary>
    /// Filled by Show and emptied by Close; Destroy sets it to null.
    /// </summary>
    private List<SocialActionItem> m_actionItemList = new List<SocialActionItem>();

    #endregion

    /// <summary>
    /// A null panel object leaves the panel uninitialised, so Show later returns early because
    /// m_panelGO is null.
    /// </summary>
    public void InitView(GameObject panelGO)
    {
        if (panelGO == null)
        {
            return;
        }

        this.m_panelGO = panelGO;

        this.m_uiData = new SocialActionPanel_UIData();
        this.m_uiData.Init(this.m_panelGO);

        // 不可见 
        this.m_uiData.actionItemGO_Active = false;
        // The template item object was deactivated just above, and the panel starts hidden through
        // the setter, which also deactivates its GameObject.
        this.visible = false;        
    }

    #region public

    public bool visible
    {
        get { return this.m_visible; }
        set
        {
            // The flag is stored even when there is no panel object to toggle.
            this.m_visible = value;

            if (this.m_panelGO != null)
            {
                this.m_panelGO.SetActive(value);
            }

        }
    }

    /// <summary>
    /// 表情Item列表
    /// </summary>
    public List<SocialActionItem> actionItemList
    {
        get { return this.m_actionItemList; }
    }

    /// <summary>
    /// 显示表情界面
    /// </summary>
    public void Show(List<SocialAnimation> actionList)
    {
        // Show appends to the existing list without clearing it, so items from an earlier Show
        // remain until Close or Destroy.
        if (actionList == null || this.m_panelGO == null)
        {
            return;
        }
        this.visible = true;

        var count = actionList.Count;
        for (int i = 0; i < count; i++)
        {
            var actionItem = new SocialActionItem();
            // Each item is built from the template actionItemGO and placed under the grid's
            // GameObject.
            actionItem.InitUI(this.m_uiData.actionItemGO, this.m_uiData.actionGrid.gameObject, true);
            actionItem.Update(actionList[i]);

            this.m_actionItemList.Add(actionItem);
        }

        // Repositioning after all items are added lets the grid lay them out once.
        this.m_uiData.actionGrid_Reposition();
    }

    /// <summary>
    /// 界面关闭处理
    /// </summary>
    public void Close()
    {
        this.visible = false;

        // The panel is hidden before its items are destroyed and the list emptied.
        this.Clear();
    }

    /// <summary>
    /// 删除表情Item列表
    /// </summary>
    private void Clear()
    {
        // The null check covers Close or Clear running after Destroy has set the list to null.
        if (this.m_actionItemList != null)
        {
            var count = this.m_actionItemList.Count;
            for (int i = 0; i < count; i++)
            {
                this.m_actionItemList[i].Destroy();
            }

            this.m_actionItemList.Clear();
        }
    }

    public void Destroy()
    {
        // Items are destroyed before the panel's UI data is deleted; afterwards both the UI data
        // and the list are null.
        this.Clear();

        if (this.m_uiData != null)
        {
            this.m_uiData.Delete();
            this.m_uiData = null;
        }

        this.m_actionItemList = null;
    }

    #endregion
}
