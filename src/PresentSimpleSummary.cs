/*
 * Fills one gift slot from an item id and a count, and ties the loaded icon's lifetime to the
 * slot. Awake finds the Name and Count labels and, if none was assigned, the Texture child.
 * LoadIcon then releases the previous icon, looks up the name in the base item or base avatar
 * table by bag type, writes the count and asks ItemIconLoader for the texture. ReleaseIcon, also
 * run from OnDestroy, hands the icon back, and a click fires an event carrying this component.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// One gift slot on the business card: the first item's icon, name and count. A click, unless
/// SendClickMsg is off, asks the simple present tip to show this slot's PresentInfo.
/// </summary>
[AddComponentMenu("welroro/Present/PresentSimpleSummary")]
public class PresentSimpleSummary : MonoBehaviour
{
    public bool SendClickMsg = true;
    public IxbeLix.Wish PresentInfo;
    public UITexture iconTexture;
    private UILabel txtName;
    private UILabel txtCount;
    private EBagItemType itemType;
    /// <summary>
    /// A value of 0 means no icon is held, and ReleaseIcon deletes only when this is non-zero.
    /// </summary>
    private int itemId = 0;

    public bool Show
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            base.gameObject.SetActive(value);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadIcon(int nItemId, int nCount)
    {
        // Releasing first hands back the old icon before itemId and itemType are overwritten,
        // because Delete needs the old pair.
        this.ReleaseIcon();
        this.itemId = nItemId;
        this.itemType = Item.GetBagType(nItemId);
        if (this.itemType == EBagItemType.EBagItemType_BaseItem)
        {
            BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(nItemId);
            // A missing table entry shows an empty name rather than failing.
            this.SetName(baseItem != null ? baseItem.SzName : string.Empty);
        }
        else
        {
            BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(nItemId);
            this.SetName(baseAvatar != null ? baseAvatar.szName : string.Empty);
        }
        // For example, nCount 3 shows "3"; no formatting or zero check is applied.
        this.SetCount(nCount.ToString());
        this.SetIconVisible(true);
        ItemIconLoader.Instance.LoadIcon(this.itemType, nItemId, this.iconTexture, null, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetName(string szName)
    {
        if (null != this.txtName)
        {
            this.txtName.text = szName;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCount(string szCount)
    {
        if (null != this.txtCount)
        {
            this.txtCount.text = szCount;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetIconVisible(bool bVisible)
    {
        if (null != this.iconTexture)
        {
            this.iconTexture.gameObject.SetActive(bVisible);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Awake()
    {
        this.txtName = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Name");
        this.txtCount = NGUITools.FindChildComponent<UILabel>(base.gameObject, "Count");
        // A texture set in the Inspector takes precedence over the child lookup.
        if (null == this.iconTexture)
        {
            this.iconTexture = NGUITools.FindChildComponent<UITexture>(base.gameObject, "Texture");
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClick()
    {
        if (this.SendClickMsg)
        {
            EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowPresentSimpleTip, this);
        }
    }

    private void ReleaseIcon()
    {
        // Resetting itemId after Delete makes a second call, for example from OnDestroy after
        // LoadIcon's own release, do nothing.
        if (this.itemId != 0)
        {
            ItemIconLoader.Instance.Delete(this.itemType, this.itemId, this.iconTexture);
            this.itemId = 0;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDestroy()
    {
        this.ReleaseIcon();
    }
}
