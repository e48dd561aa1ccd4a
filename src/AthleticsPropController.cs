/*
 * Drives a three-slot prop bar in a match. Start builds one AthlItem per child Grid/Item0..2 from
 * the prop ID MatchRoom gives for that slot, then moves the bar under a horizontal or a vertical
 * parent depending on the dance mode. Two registered events fan out to every slot: a cooldown
 * event locks each slot, and a wardrobe update refreshes each count label. OnDestroy releases the
 * icon widgets and unregisters both events.
 */
using UnityEngine;

public class AthleticsPropController : MonoBehaviour
{
	private UIGrid m_Grid;
	private GUIAthleticsPublic	m_UI = null;
	/// <summary>
	/// Fixed at three slots; every loop and the bounds check in UseItem assume this length.
	/// </summary>
	private AthlItem[] m_AthlItem = new AthlItem[3];

	private void Start()
	{
		EventMgr.Instance.RegisterEvent(EEventType.PropStartCollDown, PropCoolDown);
		EventMgr.Instance.RegisterEvent(EEventType.Wardrobe_UpdateItemNew, UpdatePropItem);

		for (int i = 0;i < 3;++i)
		{	
			m_AthlItem[i] = new AthlItem();
			GameObject obj = NGUITools.FindChild(gameObject, "Grid/Item" + i);
			// Init stores the ID even when the child is missing, so that slot keeps its ID but has
			// no label, icon or collider.
			m_AthlItem[i].Init(obj, MatchRoom.Instance.GetAthleticProp(i));
		}

		m_Grid = NGUITools.FindChildComponent<UIGrid>(gameObject, "Grid");

		m_UI = DynamicUI.GetInstance().AthleticsPublicUI;
		// Reparenting and layout happen only when both the public UI and the grid exist; otherwise
		// the bar stays where it was spawned.
		if(m_UI != null && null != m_Grid)
		{
			if(MusicDanceMain.IsDynamicStyleMode(MusicDanceMain.GetInstance().DanceMode, true))
			{	
				m_Grid.arrangement = UIGrid.Arrangement.Horizontal;
				SetParent(m_UI.DyParent);
				m_Grid.repositionNow = true;
			}
			else
			{
				m_Grid.arrangement = UIGrid.Arrangement.Vertical;
				SetParent(m_UI.TrdtParent);
				m_Grid.repositionNow = true;
			}
		}
	}

	/// <summary>
	/// After reparenting, local position is reset to zero and scale to one so the bar sits at the
	/// new parent's origin; a null parent leaves it untouched.
	/// </summary>
	private void SetParent(Transform trans)
	{
		if (null == trans)
		{
			return;
		}
		else
		{
			gameObject.transform.parent = trans;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;
		}
	}

	private void OnDestroy()
	{
		for (int i = 0; i < 3; ++i)
		{
			if(m_AthlItem[i] != null)
			{
				m_AthlItem[i].Destory();
			}
		}
		EventMgr.Instance.UnRegisterEvent(EEventType.PropStartCollDown, PropCoolDown);
		EventMgr.Instance.UnRegisterEvent(EEventType.Wardrobe_UpdateItemNew, UpdatePropItem);
	}

	private void UpdatePropItem(object obj)
	{
		for (int i = 0; i < 3; ++i)
		{
			if(m_AthlItem[i] != null)
			{
				m_AthlItem[i].UpdateCount();
			}
		}
	}

	private void PropCoolDown(object obj)
	{
		for (int i = 0; i < 3; ++i)
		{
			if(m_AthlItem[i] != null)
			{
				// The event payload is unboxed straight to float, so it must be a boxed float or
				// the cast throws.
				m_AthlItem[i].PropCoolDown((float)(obj));
			}
		}
	}

	private void UseItem(int nIndex)
	{
		// Indexes outside 0..2 are ignored.
		if (nIndex < 0 || nIndex >= 3)
			return;
		if(m_AthlItem[nIndex] == null)
			return;
		
		m_AthlItem[nIndex].UseItem();
	}

	private void OnUseItem0()
	{
		UseItem(0);
	}

	private void OnUseItem1()
	{
		UseItem(1);
	}

	private void OnUseItem2()
	{
		UseItem(2);
	}

	public class AthlItem
	{
		private UITexture m_Tex;
		private GameObject m_objCoolDown;
		private UILabel m_CountLabel;
		private ItemIconLoaderWidget m_Widget;
		private int m_nID;
		private BoxCollider m_Coll;

		public void Init(GameObject obj, int id)
		{
			m_nID = id;

			if (null == obj)
				return;

			m_Coll = obj.GetComponent<BoxCollider>();

			m_Tex = NGUITools.FindChildComponent<UITexture>(obj, "Tex");
			m_objCoolDown =  NGUITools.FindChild(obj, "FilledSprite");
			m_CountLabel = NGUITools.FindChildComponent<UILabel>(obj, "Count");

			// Icons are only loaded when the child object exists, so Destory skips the release for
			// a missing slot.
			m_Widget = ItemIconLoaderWidget.ChangeItemIconWidget(m_Widget, m_nID, m_Tex);
			UpdateCount();
		}

		public void Destory()
		{
			if (m_Widget != null)
			{
				ItemIconLoaderWidget.ReleaseItemIconWidget(m_Widget);
			}
		}

		public void UpdateCount()
		{
			if(null != m_CountLabel)
			{
				m_CountLabel.text = Bag.Instance.GetItemCount(m_nID, true).ToString();
			}
		}

		public void UseItem()
		{
			// Slots whose ID is 0 ignore both use and cooldown.
			if(m_nID == 0)
				return;

			int nCount = Bag.Instance.GetItemCount(m_nID, true);
			// One item is spent per call, and only when the bag reports at least one.
			if(nCount <= 0)
				return;

			Bag.Instance.UseItem(m_nID, 1);
		}

		public void PropCoolDown(float fTime)
		{	
			if (m_nID == 0)
				return;

			// The collider stays off until the tween started below calls CoolDownFinished.
			EnableColl = false;
			float fValue = 1;
			MonoTweenValue.Begin(m_objCoolDown, ref fValue, fTime, 0.0f, CoolDownFinished, null, false);
		}

		void CoolDownFinished(UITweener tween)
		{
			EnableColl = true;
		}

		bool EnableColl
		{
			set
			{
				// A missing collider makes this setter a no-op.
				if (null == m_Coll)
					return;
				m_Coll.enabled = value;
			}
		}
	}
}
