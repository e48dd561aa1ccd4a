/*
 * Lays out a vertical list of item GameObjects whose scroll comes from a SwipeControlXY on the
 * same object. Init sets the swipe control's step and limits from the item count, and the add and
 * delete methods rerun it. On every GUI event, OnGUI moves each item by smoothValue.y, keeps
 * BackObj over the selected item and can draw one dot per item with the current one highlighted.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class DisplayControl : MonoBehaviour
{
    public GameObject[] ItemObjs;       //需要显示的物件
	public GameObject BackObj;
	public Vector2 ItemBackSize;		//显示单元间的间距
	public Texture2D[] Dot;				//对应的图片
	public Vector2 DotRelativeCenterPos;//显示图片的位置

	public float FirstOffsetY;
    public float ItemSpace;
    public bool CanSelect;
    public bool DebugShow;

    SwipeControlXY      m_SwipControlXY;
    /// <summary>
    /// Created and filled from ItemObjs by the first call to Init.
    /// </summary>
    List<GameObject>    m_lstItema;

    /// <summary>
    /// Starts at 0, so BackObj follows the first item until SetSelect picks another; SetSelect
    /// ignores out-of-range indexes.
    /// </summary>
    int                 m_nSelectIndex;

	/// <summary>
	/// OnGUI sets this to the item whose index equals smoothValue.y rounded, but only while Dot has
	/// at least one entry.
	/// </summary>
	public int m_nFirstIndex;
	public int ShowCount;
	public bool m_bPressed;

	[MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPress(bool bPress){
        m_bPressed = bPress;
        if (null != m_SwipControlXY)
            m_SwipControlXY.SetPress(bPress);
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	void Awake()
    {
        Init();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Init()
    {
        if (!m_SwipControlXY)
            m_SwipControlXY = gameObject.GetComponent<SwipeControlXY> ();

        int i;
        // ItemObjs entries are added only when the list is first created, so later calls keep
        // the current items.
        if (null == m_lstItema) {
            m_lstItema = new List<GameObject>();
            for (i = 0; i < ItemObjs.Length; i++) {
                m_lstItema.Add(ItemObjs[i]);
            }
        }

        m_SwipControlXY.pxDistBetweenValues.x = ItemBackSize.x;
        // The step height shrinks by the total spacing: ItemBackSize.y 100, ItemSpace 10 and four
        // items give 100 - 10*3 = 70.
        m_SwipControlXY.pxDistBetweenValues.y = (ItemBackSize.y - ItemSpace * (m_lstItema.Count - 1));
        m_SwipControlXY.maxValue.x = 0;
        // With ShowCount set, the last scroll stop still leaves a full page visible: five items
        // and ShowCount 3 give a maxValue.y of 2, and negative results clamp to 0. With ShowCount
        // 0, every item can become first.
        if (0 != ShowCount) {
            m_SwipControlXY.maxValue.y = (m_lstItema.Count - ShowCount);
            if (m_SwipControlXY.maxValue.y < 0)
                m_SwipControlXY.maxValue.y = 0;
        } else {
            m_SwipControlXY.maxValue.y = (m_lstItema.Count - 1);
        }

        m_SwipControlXY.Setup ();
    }

    public int Count
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get{
            // Zero until Awake has run Init.
            if(null == m_lstItema)
                return 0;

            return m_lstItema.Count;
        }
    }

    public int FirstIndex
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return m_nFirstIndex;
        }
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetSelect(int nIndex)
    {
        if (nIndex < 0 || nIndex >= m_lstItema.Count)
            return;

        m_nSelectIndex = nIndex;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void AddItemObj(GameObject obj)
    {
        m_lstItema.Add(obj);
        Init();
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void DelItemByIndex(int nIndex)
    {
        m_lstItema.RemoveAt(nIndex);
        Init();
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void DelItemObj(GameObject obj)
    {
        m_lstItema.Remove(obj);
        Init();
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ClearObjItem()
    {
        // Unlike the add and delete methods, this does not rerun Init, so the swipe limits keep
        // their previous values.
        m_lstItema.Clear();
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnGUI()
	{
		int i;
		if (-1 == m_nSelectIndex && null != BackObj && BackObj.activeSelf)
			BackObj.SetActive(false);

		if (m_nSelectIndex >= 0 && m_nSelectIndex < m_lstItema.Count && null != BackObj && !BackObj.activeSelf)
			BackObj.SetActive(true);

		if (0 < Dot.Length) {
			for (i = 0; i < m_lstItema.Count; i++) {
				bool bFirst = false;
				if (i == UnityEngine.Mathf.Round (m_SwipControlXY.smoothValue.y)) {
					m_nFirstIndex = i;
					bFirst = true;
				}

				// m_nFirstIndex is updated before this check, so it still tracks the scroll when
				// the two dot textures are missing.
				if (Dot.Length < 2 || null == Dot[0] || null == Dot[1])
					continue;

				// Dots stack downward in a column centred vertically on DotRelativeCenterPos.y,
				// and the current item draws Dot[1] instead of Dot[0].
				if (!bFirst)
					GUI.DrawTexture (new Rect (Mathf.Round (DotRelativeCenterPos.x - Dot[0].width * 0.5f), DotRelativeCenterPos.y - m_lstItema.Count * Dot[0].height * 0.5f + i * Dot[0].height, Dot[0].width, Dot[0].height), Dot[0]);
				else
					GUI.DrawTexture(new Rect(Mathf.Round(DotRelativeCenterPos.x - Dot[0].width * 0.5f), Mathf.Round(DotRelativeCenterPos.y - m_lstItema.Count * Dot[0].height * 0.5f + i * Dot[0].height), Dot[0].width, Dot[0].height), Dot[1]);
			}
		}

		for (i = 0; i < m_lstItema.Count; i++) {
			// Example: ItemBackSize.y 100, smoothValue.y 1, FirstOffsetY 0, ItemSpace 10 and
			// m_nFirstIndex 1 put item 2 at 100 - 200 - 10 = -110.
			float fPosY = m_SwipControlXY.smoothValue.y * ItemBackSize.y - ItemBackSize.y * i + FirstOffsetY - ItemSpace * (i - m_nFirstIndex);
			Transform itemTransform = m_lstItema[i].transform;
			itemTransform.localPosition = new Vector3(itemTransform.localPosition.x, fPosY, itemTransform.localPosition.z);

			if (m_nSelectIndex == i && null != BackObj)
				BackObj.transform.localPosition = m_lstItema[i].transform.localPosition;
		}

		if (DebugShow) {
			Vector3 mousePos = Input.mousePosition;
			// Input.mousePosition counts y from the bottom while GUI rects count from the top, so
			// the label uses Screen.height - y.
			GUI.Label(new Rect(mousePos.x + 15f, Screen.height - mousePos.y + 15f, 200f, 100f), "(" + mousePos.x.ToString() + "," + (Screen.height - mousePos.y).ToString() + ")");
		}
	}
}
