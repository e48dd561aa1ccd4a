using UnityEngine;

/// <summary>
/// One present slot of the business card: its icon, name and count. A click shows the present's
/// tip unless SendClickMsg is off.
/// </summary>
public class PresentSimpleSummary : MonoBehaviour
{
	public UITexture iconTexture = null;

	/// <summary> Whether a click opens the present tip. </summary>
	public bool SendClickMsg = true;

	private UILabel m_NameLabel = null;
	private UILabel m_CountLabel = null;
	private int m_ItemId = 0;

	/// <summary> The present the slot shows, for the tip. </summary>
	public IxbeLix.Wish PresentInfo { get; set; }

	public bool Show
	{
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive(value); }
	}

	void Awake()
	{
		if (iconTexture == null)
		{
			iconTexture = NGUITools.FindChildComponent<UITexture>(gameObject, "Icon");
		}
		m_NameLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "Name");
		m_CountLabel = NGUITools.FindChildComponent<UILabel>(gameObject, "Count");
	}

	/// <summary> Shows an item's icon, name and count, freeing the icon shown before. </summary>
	public void LoadIcon(int itemId, int count)
	{
		if (m_ItemId != 0 && iconTexture != null)
		{
			ItemIconLoader.Instance.Delete(m_ItemId, iconTexture);
		}
		m_ItemId = itemId;
		ItemIconLoader.Instance.LoadIcon(itemId, iconTexture, null, null);
		string name;
		string desc;
		Item.GetItemInfo(itemId, out name, out desc);
		SetName(name);
		SetCount("x" + count);
		SetIconVisible(true);
	}

	public void SetName(string name)
	{
		if (m_NameLabel != null)
		{
			m_NameLabel.text = name;
		}
	}

	public void SetCount(string count)
	{
		if (m_CountLabel != null)
		{
			m_CountLabel.text = count;
		}
	}

	public void SetIconVisible(bool visible)
	{
		if (iconTexture != null)
		{
			iconTexture.gameObject.SetActive(visible);
		}
	}

	void OnClick()
	{
		if (!SendClickMsg)
		{
			return;
		}
		EventMgr.Instance.FireEvent(EEventType.BusinessCardInfo_ShowPresentSimpleTip, this);
	}

	void OnDestroy()
	{
		if (m_ItemId != 0 && iconTexture != null)
		{
			ItemIconLoader.Instance.Delete(m_ItemId, iconTexture);
		}
	}
}
