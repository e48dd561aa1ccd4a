/*
 * Shows short-lived floating tips that report a gain or loss of a currency or stat, such as "+50"
 * beside an icon and a localized name. Init must run first: it reads the timeout and fade times,
 * finds a hidden template object and a parent under the given root, and records the spawn
 * position. AddAttrTip clones the template through CreateAttrItem, keeps at most four tips and
 * restacks them 50 units apart. ProcessAttr, called repeatedly, retires expired tips one per call.
 * Each AttrItem fades its icon and labels to transparent and destroys its object once the fade
 * time has passed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AttrTip
{
	private GameObject m_objCopy = null;
	private GameObject m_objParent = null;
	private Vector3 m_vSrcPos = Vector3.zero;
	/// <summary>
	/// These static values are shared by every AttrTip and read by every AttrItem; AttrTip.Init
	/// overwrites both from the "info" ini section, keeping these defaults if the keys are absent.
	/// </summary>
	public static float s_TimeOut = 5;
	public static float s_FadeOut = 1f;
	private string m_strRoot;

	public class AttrValue
	{
		public EAttrType	eType;
		public long	lValue;
	}
	
	public class AttrItem
	{
		private GameObject m_Obj = null;
		private UISprite m_IconSprite = null;
		private UILabel m_NameLabel = null;
		private UILabel m_CountLabel = null;
		/// <summary>
		/// Real time at which Init ran; IsOverTime measures the tip's age from it.
		/// </summary>
		private float m_fTime;

		public bool IsOverTime()
		{
			// Uses real time, so Time.timeScale does not delay expiry; a tip created at 10.0 s
			// with a 5 s timeout is over time from 15.0 s.
			if (Time.realtimeSinceStartup - m_fTime >= AttrTip.s_TimeOut){
				return true;
			}

			return false;
		}

		public void SetPos(Vector3 pos)
		{
			if (null == m_Obj){
				return;
			}

			// Only y changes, so the x and z set at creation from the spawn position stay intact;
			// AddAttrTip passes just the stacking offset.
			m_Obj.transform.localPosition = new Vector3(m_Obj.transform.localPosition.x, pos.y, m_Obj.transform.localPosition.z);
		}

		public void Init(GameObject obj, string strRoot, AttrTip.AttrValue aValue)
		{
			m_fTime = Time.realtimeSinceStartup;

			m_Obj = obj;
			m_IconSprite = NGUITools.FindChildComponent<UISprite>(m_Obj, "Icon");
			m_NameLabel = NGUITools.FindChildComponent<UILabel>(m_Obj, "Name");
			m_CountLabel = NGUITools.FindChildComponent<UILabel>(m_Obj, "Label");
			
			// Each known type picks an icon sprite and a localized name; any other type leaves the
			// template's icon and name text untouched.
			switch (aValue.eType){
			case EAttrType.Popular: //人气
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Card-PopularityIcon";
				}

				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_POPULARITY);
				}
				break;
			}
			case EAttrType.Exp:	//经验
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Common-ExpIcon";
				}
				
				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_EXP);
				}
				break;
			}
			case EAttrType.Charm:	//魅力
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Card-CharmIcon";
				}

				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_CHARM);
				}

				break;
			}
			case EAttrType.Coin:	//游戏币
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Common-GoldIcon";
				}

				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_GOLD);
				}

				break;
			}
			case EAttrType.Diamond:	//钻石
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Common-DiamondIcon";
				}
				
				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_DIAMOND);
				}

				break;
			}
			case EAttrType.Jewels:
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Card-FortuneIcon";
				}
				
				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_FORTUNE);
				}

				break;
			}
			case EAttrType.VipLiveness:	//贵族活跃度
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Common-DifficultStar";
				}
				
				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_VIPACTIVEDEGREE);
				}

				break;
			}
			case EAttrType.Point:	//点数
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Common-VoucherIcon";
				}
				
				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_SCORE);
				}

				break;
			}
			case EAttrType.BindDiamond:
			{
				if (null != m_IconSprite){
					m_IconSprite.spriteName = "Common-BindDiamond";
				}				
				if (null != m_NameLabel){
					m_NameLabel.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CARD_BINDDIAMOND);
				}
				break;
			}
			default:
			{
				break;
			}
			}

			if (null != m_IconSprite){
				m_IconSprite.MakePixelPerfect();
			}
			if (null != m_CountLabel){
				// Zero counts as a gain, so 0 shows "+0"; -30 is negated to 30 and shown as "-30".
				if (aValue.lValue >= 0){
					m_CountLabel.text = "+" + aValue.lValue.ToString();
				}else{
					long lTemp = aValue.lValue*-1;
					m_CountLabel.text = "-" + lTemp.ToString();
				}
			}
		}

		public void FadeOut(float fTime)
		{
			if (null != m_IconSprite){
				TweenColor.Begin(m_IconSprite.gameObject, fTime, new Color(1,1,1, 0.0f), false);
			}

			if (null != m_NameLabel){
				TweenColor.Begin(m_NameLabel.gameObject, fTime, new Color(1,1,1, 0.0f), false);
			}

			if (null != m_CountLabel){
				TweenColor.Begin(m_CountLabel.gameObject, fTime, new Color(1,1,1, 0.0f), false);
			}
		}

		public void Destory()
		{
			if (null != m_Obj){
				FadeOut(AttrTip.s_FadeOut);
				// Destruction is delayed by the same fade time, letting the fade finish before the
				// object goes away.
				UnityEngine.Object.Destroy(m_Obj, AttrTip.s_FadeOut);
			}
		}
	};

	/// <summary>
	/// Oldest tip first; index 0 is retired first by both AddAttrTip and ProcessAttr and is drawn
	/// topmost.
	/// </summary>
	List<AttrItem> m_lstItems = new List<AttrItem>();

	public void AddAttrTip(EAttrType eType, long lValue)
	{
		AttrValue aValue = new AttrValue();
		aValue.eType = eType;
		aValue.lValue = lValue;

		AttrItem item = CreateAttrItem(aValue);

		// No tip is queued when the template or parent is missing, for example when Init has not
		// run.
		if (null == item){
			return;
		}

		// Caps the list at four: the oldest tip is faded out and removed before the new one is
		// appended.
		if (m_lstItems.Count >= 4){

			AttrItem itmeTmp = m_lstItems[0];
			if (null != itmeTmp){
				itmeTmp.Destory();
			}

			m_lstItems.RemoveAt(0);
		}

		m_lstItems.Add(item);

		for (int i = 0; i < m_lstItems.Count;i++ ){
			AttrItem itmeTmp = m_lstItems[i];
			if (null == itmeTmp){
				continue;
			}

			Vector3 vPos = Vector3.zero;

			// Restacks every tip from the top: with four tips y is 0, -50, -100, -150, so the
			// newest sits lowest.
			vPos.y =  -50*i; //往下移动
			itmeTmp.SetPos(vPos);
		}
	
	}

	public void ProcessAttr()
	{
		if (m_lstItems.Count <= 0){
			return;
		}

		// The loop stops after the first expired tip because RemoveAt shifts later indices; other
		// expired tips wait for later calls, and remaining tips keep their positions until the
		// next AddAttrTip.
		for( int i = 0; i < m_lstItems.Count; i++){
			if (null == m_lstItems[i]){
				continue;
			}

			if (!m_lstItems[i].IsOverTime()){
				continue;
			}

			m_lstItems[i].Destory();

			m_lstItems.RemoveAt(i);
			break;
		}
	}

	int m_Id = 0;
	float m_fLastTime = 0;
	public void Init(string strRoot)
	{
		s_TimeOut = DataLoader.GetInstance().GetDefaultIniFloat("info", "timeout", 5.0f);
		s_FadeOut = DataLoader.GetInstance().GetDefaultIniFloat("info", "fadeout", 1.0f);

		m_strRoot = strRoot;
		GameObject objInit = null;
		objInit = GameObject.Find(strRoot + "/Parent/InitPos");
		if (null != objInit){
			m_vSrcPos = objInit.transform.localPosition;
		}

		m_objCopy = GameObject.Find(strRoot + "/Item");
		if (null != m_objCopy){
			m_objCopy.SetActive(false);
		}

		m_objParent = GameObject.Find(strRoot + "/Parent");
	}

	public void Destroy()
	{

	}
	
	public AttrItem CreateAttrItem(AttrValue valueItem)
	{
		if (null == m_objCopy){
			return null;
		}

		if (null == m_objParent || null == valueItem){
			return null;
		}

		GameObject item = GameObject.Instantiate(m_objCopy) as GameObject;
		if (null == item){
			return null;
		}

		item.SetActive(true);

		item.transform.parent = m_objParent.transform;
		item.transform.localPosition = m_vSrcPos;
		// Starts at zero scale and grows to full size over 0.3 s via the tween below.
		item.transform.localScale = Vector3.zero;
		item.name = "item" + m_Id.ToString();
		m_Id++;
		
		AttrItem attrItem = new AttrItem();
		attrItem.Init(item, m_strRoot + "/Parent/" + item.name, valueItem);

		TweenScale.Begin(item, 0.3f, Vector3.one, false);
		
		return attrItem;
	}
}
