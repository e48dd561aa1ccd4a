/*
 * Wraps one reward entry in a list. InitItemUI either clones a template GameObject under a parent
 * or adopts an existing one, finds its "SelectedBack" child for the selection highlight, and
 * caches its UIItemContent. Update then fills that content from a CourseAwardItem, choosing the
 * caption by prize type, and Destroy detaches and destroys the GameObject. InitItemUI must run
 * before Update, because Update does nothing until the UIItemContent is cached.
 */
using UnityEngine;

public class PublicAwardItem
{
    protected GameObject            m_itemGO;

    protected GameObject            m_SelectedBack;

    protected bool                  m_isSelected = false;

    protected int                   m_index;

    private UIItemContent           m_itemContent;

    public int itemIndex { get { return m_index; } }

    public GameObject               itemGO { get { return m_itemGO; } }

    /// <summary>
    /// Setting Selected also shows or hides the SelectedBack child when one was found, so the
    /// highlight follows the flag.
    /// </summary>
    public bool                     Selected { get { return m_isSelected; } set { m_isSelected = value; if (null != m_SelectedBack) m_SelectedBack.SetActive(value); } }

    public virtual void InitItemUI(GameObject go, Transform parent, bool createNew)
    {
        if (createNew)
        {
            // The panel hides its template item, so the clone is activated explicitly; it sits at
            // the parent's origin but keeps the template's local rotation and scale.
            m_itemGO = Object.Instantiate(go) as GameObject;
            m_itemGO.SetActive(true);
            m_itemGO.transform.parent = parent;
            m_itemGO.transform.localPosition = Vector3.zero;
            m_itemGO.transform.localRotation = go.transform.localRotation;
            m_itemGO.transform.localScale = go.transform.localScale;
        }
        else
        {
            m_itemGO = go;
        }

        // May be null when the item has no such child; the Selected setter checks for that.
        m_SelectedBack = NGUITools.FindChild(m_itemGO, "SelectedBack");

        if (null != m_itemGO)
        {
            // Subclasses override InitItemOtherUI to bind more widgets; it runs only once m_itemGO
            // is set.
            InitItemOtherUI();
        }
    }

    protected virtual void InitItemOtherUI()
    {
        m_itemContent = m_itemGO.GetComponent<UIItemContent>();
    }

    public void Update(CourseAwardItem itemData)
    {
        string countText = default(string);
        if (null == itemData)
        {
            return;
        }

        if(null != m_itemContent)
        {
            countText = string.Empty;
            // Badge, fashion and avatar rewards show the time-limit text, or nothing when the
            // limit type is MAX; plain items show the count, e.g. 3 gives "x3". Any other case
            // passes an empty caption.
            switch (itemData.itemType)
            {
                case IxbeLix.PrizeTypeBase.BADGEPRIZE:
                case IxbeLix.PrizeTypeBase.FASHIONPRIZE:
                    countText = (itemData.itemLimitType == IxbeLix.EValidTimeType.MAX) ? string.Empty : GlobalFunction.GetTimeLimitStr((int)itemData.itemLimitType);
                    break;
                case IxbeLix.PrizeTypeBase.NUMBERPRIZE:
                case IxbeLix.PrizeTypeBase.ITEMPRIZE:
                    if (Item.IsAvatar(itemData.itemId))
                    {
                        countText = (itemData.itemLimitType == IxbeLix.EValidTimeType.MAX) ? string.Empty : GlobalFunction.GetTimeLimitStr((int)itemData.itemLimitType);
                    }
                    else if(Item.IsItem(itemData.itemId))
                    {
                        countText = "x" + itemData.count;
                    }
                    break;
            }

            m_itemContent.Init(itemData.itemId, countText, itemData.itemType);
        }
        
    }

    public virtual void Destroy()
    {
        if (null != m_itemContent)
        {
            m_itemContent = null;
        }

        if (null != m_itemGO)
        {
            m_itemGO.transform.parent = null;
            // DestroyImmediate removes the object at once rather than at the end of the frame.
            Object.DestroyImmediate(m_itemGO);
            m_itemGO = null;
        }
    }
}
