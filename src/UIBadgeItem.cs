/*
 * Grid cell that shows one badge: lock overlay, name label, icon, selection state, new tag and an
 * effect anchor. InitItemUI finds these by child name, while InitOtherUI takes them from a
 * BadgeBagItemCopy_UIData holder. Both reset the label to empty and mark the item unlocked. Update
 * stores the BadgeInfo and fills the icon, Clear resets the shown state, and Destroy releases the
 * holder and icon. Every member that touches a view reference null-checks it, so calls made before
 * wiring change no view.
 */
using UnityEngine;
using UnityEngine.Assertions;

public class UIBadgeItem : UIGridItem
{
    private GameObject m_lockGO;
    private UILabel m_nameLabel;
    /// <summary>
    /// Copied from BadgeInfo.Position in Update, and only when BadgeId is positive.
    /// </summary>
    public int pos;
    private UIStateContents m_StateContent;
    private BaseIconDisplay m_badgeIcon;
    private bool m_unlock;
    private GameObject m_position_effectRoot;
    private GameObject m_newTag;

    BadgeBagItemCopy_UIData m_bagItem_UIData;//背包ui预制件

    public bool unlock 
    {
        get
        {
            return m_unlock;
        }
        set
        {
            // The lock object is shown when unlock is false; the value is stored even without a
            // lock object.
            m_unlock = value;
            if (m_lockGO != null)
            {
                m_lockGO.SetActive(!m_unlock);
            }
        }
    }

    private string m_name;
    public string name
    {
        get
        {
            return m_name;
        }
        set
        {
            m_name = value;
        }
    }

    private int m_effect_position_ID;

    public bool Selected
    {
        get
        {
            if (m_StateContent == null)
            {
                return false;
            }
            // With no state component, this always reads false.
            return m_StateContent.NowState == UIStateContents.State.Selected ? true : false;
        }
        // Nothing is stored here; the setter only triggers a state transition, so reading back
        // depends on UIStateContents.
        set
        {
            if(value)
            {
                if (null != m_StateContent)
                {
                    m_StateContent.OnSelectedState();
                }
            }
            else
            {
                if (null != m_StateContent)
                {
                    m_StateContent.OnNormalState();
                }
            }
        }
    }

    private IxbeLix.BadgeInfo m_info;
    public IxbeLix.BadgeInfo badgeInfo
    {
        get
        {
            return m_info;
        }
    }

    public GameObject GetItemGO()
    {
        return m_itemGO;
    }

    public Transform getEffectRoot()
    {
        if (m_position_effectRoot != null)
            return m_position_effectRoot.transform;
        return null;
    }
    /// <summary>
    ///设置新条目提示
    /// </summary>
    private void SetNewTagVisible(bool isShow)
    {
        if (m_newTag != null)
        {
            m_newTag.SetActive(isShow);
        }
    }
    /// <summary>
    /// 初始化item项
    /// </summary>
    public override void InitItemUI(GameObject go, Transform parent, bool createNew)
    {
        base.InitItemUI(go, parent, createNew);
        m_lockGO = m_itemGO.FindChild("Lock");
        m_nameLabel = m_itemGO.FindChildComponent<UILabel>("Name");
        m_StateContent = m_itemGO.FindChildComponent<UIStateContents>("SelectedBack");
        // Looked up under the passed object rather than m_itemGO, unlike the other children.
        m_position_effectRoot = go.FindChild("EffectRoot");
        UITexture tex = m_itemGO.FindChildComponent<UITexture>("Tex");
        m_badgeIcon = new BaseIconDisplay();
        m_badgeIcon.Init(tex);
        // Icon and name are blanked so a reused cell shows no stale content.
        m_badgeIcon.SetIcon(null);
        SetNameLabel(string.Empty);//初始清空
        unlock = true;//初始默认解锁
    }
    /// <summary>
    ///初始化预制件(其他方法)
    /// </summary>
    protected override void InitOtherUI()
    {
        if (m_itemGO == null)
        {
            return;
        }
        m_bagItem_UIData = new BadgeBagItemCopy_UIData();
        m_bagItem_UIData.Init(m_itemGO);
        if (m_bagItem_UIData.IconDisplay != null)
        {
            m_bagItem_UIData.IconDisplay.SetIcon(null);
        }
        m_bagItem_UIData.newTag_Active = false;
        // These replace any references set by InitItemUI. This path leaves m_position_effectRoot
        // untouched.
        m_lockGO = m_bagItem_UIData.lock_bagItem;
        m_nameLabel = m_bagItem_UIData.name_bagItem;
        m_badgeIcon = m_bagItem_UIData.IconDisplay;
        m_newTag = m_bagItem_UIData.newTag;
        m_StateContent = m_bagItem_UIData.bagBadgeItem_UIStateContent;
        SetNameLabel(string.Empty);//初始清空
        unlock = true;//初始默认解锁
    }

    /// <summary>
    /// 更新数据
    /// </summary>
    public void Update(IxbeLix.BadgeInfo info)
    {
        // A null info or a missing icon leaves everything unchanged, including the stored info.
        if (info != null && m_badgeIcon != null)
        {
            m_info = info;
            // A BadgeId of zero or less marks an empty slot: only the icon is cleared. For
            // example, info with BadgeId 0 and Position 3 leaves pos and the new tag as they were.
            if (info.BadgeId > 0)
            {
                Badge badge = DataLoader.GetInstance().GetBadge(info.BadgeId);
                // An unknown id keeps the previous icon but still updates pos and the new tag.
                if(badge != null)
                {
                    m_badgeIcon.SetIcon(badge.BadgeIcon);
                }
                pos = info.Position;
                SetNewTagVisible(info.IsNew);
            }
            else
            {
                m_badgeIcon.SetIcon(null);
            }
        }
    }

    /// <summary>
    ///  显示特效
    /// </summary>
    public void PlayPositionEffect(GameObject effectGO)
    {
        if (effectGO != null && m_position_effectRoot != null)
        {
            // Only reparents; Unity keeps the effect's world position when parent is assigned this
            // way.
            effectGO.transform.parent = m_position_effectRoot.transform;
        }
    }
    /// <summary>
    ///点击事件传参备用
    /// </summary>
    /// <param name="param"></param>
    public void SetBagBadgeMonoEvtParam(int param)
    {
        // The same value is given to both the click and press handlers, so both report the same
        // parameter.
        if (null != m_bagItem_UIData)
		{
			if (null != m_bagItem_UIData.bagBadgeClickEvt)
			{
                m_bagItem_UIData.bagBadgeClickEvt.SetProgramParam1(param);
			}
			if (null != m_bagItem_UIData.bagBadgepressEvt)
			{
                m_bagItem_UIData.bagBadgepressEvt.SetProgramParam1(param);
			}
		}
    }
    /// <summary>
    /// 设置labelText
    /// </summary>
    /// <param name="name"></param>
    public void SetNameLabel(string name)
    {
        if (m_nameLabel != null)
        {
            m_nameLabel.text = name;
        }
    }

    /// <summary>
    /// 清空操作
    /// </summary>
    public void Clear()
    {
        // pos, unlock and the name label are not reset here.
        Selected = false;
        SetNewTagVisible(false);
        m_info = null;
        if (m_badgeIcon != null)
        {
            m_badgeIcon.SetIcon(null);
        }
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        if (m_bagItem_UIData != null)
        {
            m_bagItem_UIData.Delete();
            m_bagItem_UIData = null;
        }

        if (null != EffectTools.Instance)
        {
            EffectTools.Instance.Delete(m_effect_position_ID);
        }

        if (m_badgeIcon != null)
        {
            m_badgeIcon.Delete();
            m_badgeIcon = null;
        }

        // References are dropped so later setter calls change no view.
        m_lockGO = null;
        m_nameLabel = null;
        m_info = null;
        m_StateContent = null;
    }

}
