/*
 * Drives the novice-guide overlay: a mask framing one target, four hit backgrounds around it, an
 * arrow, a pointing hand and a tip label. Each frame, Update first lets NoviceGuideMgr act through
 * UpdateFromUI. ShowGuideObject starts a step. It resolves the target, either from a static name
 * registry fed by GuideUIItem callbacks or from an item on an open UI, and may push that target
 * forward in z. It then lays the overlay out through UpdateGuidePos, and Update repeats that
 * layout while the target moves or scales, while the hand animates, and every 0.2 seconds.
 * ClearGuideUI undoes the z changes through RestoreGuideObject and hides the overlay; it runs at
 * init, on the NoviceGuide_InitUI event and after a mask click advances the step.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

public class GuiNoviceGuide : GUIBase
{
	/// <summary>
	/// References to the overlay's parts; they are filled by Init in OnInitMainUI, and most uses
	/// below check each part for null first.
	/// </summary>
	private NoviceGuideUIData m_UIData = new NoviceGuideUIData();

	/// <summary>
	/// Set only when the step's ClickEvent is 1 or 2; the mask click handlers forward OnClick to
	/// this object.
	/// </summary>
	private GameObject m_ClickTarget = null;
	private NoviceGuideInfo m_CurNoviceInfo = null;
	/// <summary>
	/// Current target. While it is null, Update skips all layout work.
	/// </summary>
	private Transform m_GuideTargetTrans = null;
	/// <summary>
	/// Non-null only for a target on the Scene3DUI layer that has a BoxCollider; the mask is then
	/// sized from the collider's projected bounds instead of from widget bounds.
	/// </summary>
	private BoxCollider m_SceneObjectBox = null;

	/// <summary>
	/// Target position and lossy scale seen at the last layout; Update compares against them to
	/// detect movement.
	/// </summary>
	private Vector3 m_InitTargetPos = Vector3.zero;
	private Vector3 m_InitTargetScale = Vector3.zero;
	private Vector3 m_vMaskSize = Vector3.zero;
	/// <summary>
	/// Hand animation clock. The total comes from HandMove in milliseconds, so HandMove 500 gives
	/// 0.5 seconds; a total of 0 means no animation is running.
	/// </summary>
	private float m_fCurMoveTime = 0f;
	private float m_fTotalMoveTime = 0f;
	/// <summary>
	/// Time after which Update forces a layout refresh even if nothing moved.
	/// </summary>
	private float m_fCheckUpdateTime = 0f;
	private int m_iNextFrameHide = 0;//0表示不需要隐藏 1表示隐藏黑色遮罩 2表示隐藏onTop黑色遮罩
	/// <summary>
	/// Frame on which a hide was requested, so Update performs the hide only on a later frame.
	/// </summary>
	private int m_iNextFrameCounter = 0;
	private Vector3 m_InitHandPos = Vector3.zero;

	/// <summary>
	/// UIPanel that this class added to the z target; it stays null when the target already had a
	/// panel, so RestoreGuideObject removes only panels it added.
	/// </summary>
	private UIPanel m_TargetAddPanel = null;
	/// <summary>
	/// Object that was pushed forward in z, the collider center it had before, and the local z
	/// offset that was added; RestoreGuideObject subtracts the same offset.
	/// </summary>
	private Transform m_ZTargetTrans = null;
	private Vector3 m_ZTargetBoxPos = Vector3.zero;
	private Vector3 m_ZTargetMovePos = Vector3.zero;

	/// <summary>
	/// Static name-to-object map shared by every instance; GetUITargetObjByName reads it when a
	/// step names a widget but no item.
	/// </summary>
	private static Dictionary<string, GameObject> m_dicGuideUIObject = new Dictionary<string, GameObject>();

	/// <summary>
	/// Records the hand's resting world position, which is the start point of hand animations and
	/// the z fallback. It subscribes to NoviceGuide_InitUI and then clears once so the overlay
	/// starts hidden.
	/// </summary>
	public override void OnInitMainUI()
	{
		m_UIData.Init(m_UIObject);

		if (null != m_UIData.mHand)
		{
			m_InitHandPos = m_UIData.mHand.transform.position;
		}

		EventMgr.Instance.RegisterEvent(EEventType.NoviceGuide_InitUI, ClearGuideUI);
		ClearGuideUI(null);

		// Chat stays off while this UI exists; OnDestroyUI turns it back on.
		PlayerChat.Instance.EnableChat(false);
		EventMgr.Instance.FireEvent(EEventType.PublicUI_ShowGuideBlock, false);	
	}

	/// <summary>
	/// Undoes both side effects of OnInitMainUI.
	/// </summary>
	public override void OnDestroyUI()
	{
		EventMgr.Instance.UnRegisterEvent(EEventType.NoviceGuide_InitUI, ClearGuideUI);

		PlayerChat.Instance.EnableChat(true);
	}

	/// <summary>
	/// Registers the item's GameObject under its ItemName; null items and empty names are ignored.
	/// </summary>
	public static void OnGuideUIItemInit(GuideUIItem pUIItem)
	{
		if (null == pUIItem)
			return;

		if (string.IsNullOrEmpty(pUIItem.ItemName))
			return;

		// The first object registered under a name wins. Later duplicates are ignored, and
		// only the object that registered a name removes its entry.
		if (!m_dicGuideUIObject.ContainsKey(pUIItem.ItemName))
		{
			m_dicGuideUIObject.Add(pUIItem.ItemName, pUIItem.gameObject);
		}
	}

	/// <summary>
	/// Removes the entry only when it points to this item's own object, so deleting a duplicate
	/// never drops the first registrant.
	/// </summary>
	public static void OnGuideUIItemDelete(GuideUIItem pUIItem)
	{
		if (null == pUIItem)
			return;

		if (string.IsNullOrEmpty(pUIItem.ItemName))
			return;

		GameObject pRegistered = null;
		if (!m_dicGuideUIObject.TryGetValue(pUIItem.ItemName, out pRegistered) || pRegistered != pUIItem.gameObject)
			return;

		m_dicGuideUIObject.Remove(pUIItem.ItemName);
	}

	/// <summary>
	/// Order matters: the manager may change the step first, then any deferred hide runs, then the
	/// current target is tracked.
	/// </summary>
	public override void Update()
	{
		//更新是否需要执行下一步
		NoviceGuideMgr pSingleton = NoviceGuideMgr.instance;
		pSingleton.UpdateFromUI(this);

		// Because the counter is the frame of the request, the hide happens on the next frame that
		// Update runs, not on the same frame.
		if (m_iNextFrameHide != 0 && GlobalValue.GetFrameCount() != m_iNextFrameCounter)
		{
			if (m_iNextFrameHide == 1)
				m_UIData.mMaskGroup_Active = false;
			else
				m_UIData.mBGPGroup_Active = false;

			m_iNextFrameHide = 0;
		}

		if (null == m_GuideTargetTrans)
			return;

		// An inactive target leaves the recorded position untouched, so the change check below
		// fires once it becomes active.
		if (!m_GuideTargetTrans.gameObject.activeInHierarchy)//判断当前Step的目标是否激活
			return;

		Vector3 curMovePos = m_GuideTargetTrans.position - m_InitTargetPos;
		Vector3 curScaleDelta = m_GuideTargetTrans.lossyScale - m_InitTargetScale;

		bool bTransChanged = (curMovePos.magnitude > 0f) || (curScaleDelta.magnitude > 0f);//移动或者缩放
		// A refresh runs when the target moved or scaled, while the hand animation runs, or when
		// 0.2 seconds have passed since the last refresh.
		if (bTransChanged || m_fTotalMoveTime > 0f || Time.time > m_fCheckUpdateTime)
		{
			m_fCheckUpdateTime = Time.time + 0.2f;

			//检测持续性更新
			m_InitTargetPos = m_GuideTargetTrans.position;
			m_InitTargetScale = m_GuideTargetTrans.lossyScale;

			if (null != m_SceneObjectBox && null != m_UIData.mMaskBg)//如果目标带的碰撞
			{
				// Scene path: the mask is placed by projecting the collider center, and its
				// resulting world position becomes the point used for the hand.
				Bounds bds = m_SceneObjectBox.bounds;

				GlobalFunction.ScenePosToNGUIPos(bds.center, m_UIData.mMaskBg.transform);
				m_vMaskSize = GlobalFunction.GetNGUISizeFromSceneBounds(bds);

				//update position
				curMovePos = m_UIData.mMaskBg.transform.position;
			}//end if
			else
			{
				//检测目标的UIWidget和碰撞盒子BoxCollider
				Bounds widgetBounds = NGUIMath.CalculateAbsoluteWidgetBounds(m_GuideTargetTrans, new System.Type[] { typeof(UILabel) });
				Bounds boxColiBounds = GlobalFunction.CalculateBoxColliderMaxSize(m_GuideTargetTrans);

				// Joins the widget bounds, which skip UILabel, with the collider bounds. For
				// example, widget (-1,-1)..(1,1) and collider (-2,0)..(0,2) give min (-2,-1) and
				// max (1,2), so the center is (-0.5,0.5) and the size is (3,3).
				Vector3 vMin = Vector3.Min(widgetBounds.min, boxColiBounds.min);
				Vector3 vMax = Vector3.Max(widgetBounds.max, boxColiBounds.max);

				widgetBounds = new Bounds(vMin, Vector3.zero);
				widgetBounds.Encapsulate(vMax);

				curMovePos = widgetBounds.center;
				m_vMaskSize = widgetBounds.size;

				UIRoot pUIRoot = GlobalScriptInstanceMgr.Instance._UIRoot;
				if (null != pUIRoot)
				{
					Vector3 vRootScale = pUIRoot.transform.localScale;
					// Converts the world size into UIRoot local units for the mask's localScale; a
					// width of 0.6 under a root scale of 0.003 becomes 200.
					m_vMaskSize.Set(m_vMaskSize.x / vRootScale.x, m_vMaskSize.y / vRootScale.y, 1f);
				}
			}//end else

			// The target is known to be active here, because inactive targets returned earlier.
			UpdateGuidePos(m_CurNoviceInfo, curMovePos, m_vMaskSize, true);
		}//end if

		// A running animation always forces the refresh above, so curMovePos holds this frame's
		// target point.
		if (m_fTotalMoveTime > 0f)
		{
			m_fCurMoveTime += Time.deltaTime;

			Vector3 vMoveTo = curMovePos;
			// In z mode the hand sits 1 unit in front of the z target; otherwise it keeps its
			// resting z.
			vMoveTo.z = (null != m_CurNoviceInfo && m_CurNoviceInfo.ZCoordinate != 0 && null != m_ZTargetTrans) ? m_ZTargetTrans.position.z - 1f : m_InitHandPos.z;

			if (m_fCurMoveTime < m_fTotalMoveTime)
			{
				// Linear blend from the resting position; with a total of 0.5 seconds and 0.25
				// seconds elapsed, the rate is 0.5 and the hand sits halfway.
				float rate = Mathf.Clamp01(m_fCurMoveTime / m_fTotalMoveTime);
				m_UIData.mHand.transform.position = vMoveTo * rate + (1f - rate) * m_InitHandPos;
			}
			else
			{
				// Once time is up the hand snaps to the end point and the animation state is
				// reset.
				m_UIData.mHand.transform.position = vMoveTo;

				//停止一切表现
				m_fTotalMoveTime = 0f;
				m_fCurMoveTime = 0f;
			}
		}
	}

	/// <summary>
	/// Returns true when the step needs no targeting or was laid out, and false when the step data
	/// is missing or the target cannot be found yet.
	/// </summary>
	public bool ShowGuideObject(NoviceGuide pGuideStep, NoviceGuidePlayInfo pGuidePlayInfo)
	{
		// Without a mask background the overlay cannot be drawn, so the step counts as handled.
		if (null == m_UIData.mMaskBg)
			return true;

		if (null == pGuideStep || null == pGuidePlayInfo)
			return false;

		if (null == pGuidePlayInfo.Info)
			return false;

		DynamicUI pDynamicUI = DynamicUI.GetInstance();
		NoviceGuideInfo pInfo = pGuidePlayInfo.Info;

		m_CurNoviceInfo = pInfo;
		m_UIData.mSkipGuideBtn_Active = (0 != pGuideStep.MustDo); //当不填写强制step时候 没有跳过按钮

		// Types 1, 2 and 4 only open or advance a tutorial UI, so no mask layout is done. Type 3
		// on the GAMEMAIN root moves the camera's local x to FuncID times 0.01 (FuncID 250 gives
		// 2.5) and then continues with normal targeting.
		if (1 == pInfo.FuncType || 2 == pInfo.FuncType || 4 == pInfo.FuncType)
			return HandleSpecialFunc(pInfo);
		else if (3 == pInfo.FuncType && pDynamicUI.GetCurrentRootUIId() == GUIDefines.UI_ASSET_ID.GAMEMAIN)
		{//切换场景
			Vector3 _vModifyPos = Camera.main.transform.localPosition;
			_vModifyPos.x = pInfo.FuncID * 0.01f;
			Camera.main.transform.localPosition = _vModifyPos;
		}

		//对Step定位 再刷新引导UI
		GameObject pNewTargetObject = null;
		// True only when no target is configured at all: both the item id and the widget name are
		// empty.
		if (GetUITargetObjByName(pInfo.WidgetName, pInfo.BoyItemID, pInfo.GirlItemID, ref pNewTargetObject))
		{
			//直接执行下一步
			return true;
		}
		else if (null == pNewTargetObject)
		{
			return false;
		}

		if (pGuideStep.RootUIID == pGuideStep.UiId)
		{
			pDynamicUI.DestroyAllUI();
		}

		//初始z位置
		Vector3 vInitZTargetMovePos = Vector3.zero;

		m_ClickTarget = null;
		m_GuideTargetTrans = pNewTargetObject.transform;
		m_SceneObjectBox = null;
		m_ZTargetTrans = null;

		// Scene3DUI targets with a collider get a projected mask and no z handling.
		if (pNewTargetObject.layer == GlobalFunction.GetLayer("Scene3DUI"))
		{
			BoxCollider pSceneBox = pNewTargetObject.GetComponent<BoxCollider>();
			if (null != pSceneBox)
			{
				m_SceneObjectBox = pSceneBox;

				Bounds bds = m_SceneObjectBox.bounds;

				GlobalFunction.ScenePosToNGUIPos(bds.center, m_UIData.mMaskBg.transform);
				m_vMaskSize = GlobalFunction.GetNGUISizeFromSceneBounds(bds);

				//update position
				vInitZTargetMovePos = m_UIData.mMaskBg.transform.position;
			}
		}
		else
		{
			// Z mode. The configured z, taken as a local z under the 2D UI root, is converted to
			// world space and then into the z target's parent space. Only its z is kept, and that
			// offset is added to localPosition.
			if (0 != pInfo.ZCoordinate)
			{
				m_ZTargetMovePos = Vector3.zero;

				Transform g_trans_root = GUIBase.Get2DUIRootTrans();
				if (null != g_trans_root)
				{
					m_ZTargetMovePos = g_trans_root.TransformPoint(new Vector3(0f, 0f, pInfo.ZCoordinate)); 
				}

				m_ZTargetTrans = m_GuideTargetTrans;
				// If the target has no enabled, active child widget, its parent is moved instead,
				// unless the grandparent is the 2D root itself.
				if (!HasChildWidget(m_GuideTargetTrans))
				{
					if (null != m_GuideTargetTrans.parent && m_GuideTargetTrans.parent.parent != g_trans_root)
					{
						m_ZTargetTrans = m_GuideTargetTrans.parent;
					}
				}

				Transform trans = (null != m_ZTargetTrans.parent) ? m_ZTargetTrans.parent : m_ZTargetTrans;
				m_ZTargetMovePos = trans.InverseTransformPoint(m_ZTargetMovePos);
				m_ZTargetMovePos.x = 0f;
				m_ZTargetMovePos.y = 0f;

				m_ZTargetTrans.localPosition += m_ZTargetMovePos;

				UIPanel pPanel  = m_ZTargetTrans.GetComponent<UIPanel>();
				// An added UIPanel makes the target draw in its own panel; toggling the object off
				// and on makes NGUI sort it again.
				if (null == pPanel)
				{
					m_TargetAddPanel = m_ZTargetTrans.gameObject.AddComponent<UIPanel>();

					//重新排序
					m_ZTargetTrans.gameObject.SetActive(false);
					m_ZTargetTrans.gameObject.SetActive(true);
				}

				// The collider center's z is saved and then zeroed; RestoreGuideObject puts the
				// saved value back.
				BoxCollider pBoxColi = m_GuideTargetTrans.GetComponent<BoxCollider>();
				if (null != pBoxColi)
				{
					m_ZTargetBoxPos = pBoxColi.center;

					Vector3 vNewBoxPos = m_ZTargetBoxPos;
					vNewBoxPos.z = 0f;
					pBoxColi.center = vNewBoxPos;
				}
			}

			//检测目标的UIWidget和碰撞盒子BoxCollider
			Bounds widgetBounds = NGUIMath.CalculateAbsoluteWidgetBounds(m_GuideTargetTrans, new System.Type[] { typeof(UILabel) });
			Bounds boxColiBounds = GlobalFunction.CalculateBoxColliderMaxSize(m_GuideTargetTrans);

			Vector3 vMin = Vector3.Min(widgetBounds.min, boxColiBounds.min);
			Vector3 vMax = Vector3.Max(widgetBounds.max, boxColiBounds.max);

			widgetBounds = new Bounds(vMin, Vector3.zero);
			widgetBounds.Encapsulate(vMax);

			vInitZTargetMovePos = widgetBounds.center;
			m_vMaskSize = widgetBounds.size;

			UIRoot pUIRoot = GlobalScriptInstanceMgr.Instance._UIRoot;
			if (null != pUIRoot)
			{
				Vector3 vRootScale = pUIRoot.transform.localScale;
				m_vMaskSize.Set(m_vMaskSize.x / vRootScale.x, m_vMaskSize.y / vRootScale.y, 1f);
			}
		}//end else

		//更新手指、箭头、遮罩和文字
		bool bShowTip = (0 != pInfo.NoteDirection) && (pInfo.ArrowDirection != 0 || 0 != pInfo.Hand);
		bool bTargetActive = pNewTargetObject.activeInHierarchy;
		m_UIData.mTopTip_Active = bShowTip ? bTargetActive : false;
		m_UIData.mMaskGroup_Active = true;

		//创建此对象的时候隐藏遮罩
		m_iNextFrameHide = 2;
		m_iNextFrameCounter = GlobalValue.GetFrameCount();

		m_UIData.mArrowGroupUP_Active = (1 == pInfo.ArrowDirection) ? bTargetActive : false;
		m_UIData.mArrowGroupDown_Active = (2 == pInfo.ArrowDirection) ?  bTargetActive : false;
		m_UIData.mHand_Active = (0 == pInfo.Hand) ?  false : bTargetActive;
		m_fTotalMoveTime = pInfo.HandMove * 0.001f;
		m_fCurMoveTime = 0f;

		//遮罩层pos = target的pos
		m_InitTargetPos = m_GuideTargetTrans.position;
		m_InitTargetScale = m_GuideTargetTrans.lossyScale;

		// For an inactive target the recorded x is shifted by 1000, so the first Update after
		// activation sees a move and lays out again. The mask collapses to zero size until then.
		if (!bTargetActive)
		{
			//避免显示的前一帧就更新pos
			m_InitTargetPos.x -= 1000f;
			m_vMaskSize = Vector3.zero;
		}

		UpdateGuidePos(pInfo, vInitZTargetMovePos, m_vMaskSize, bTargetActive);

		// ClickEvent 2 responds only to center clicks, while 1 also accepts clicks on the
		// surrounding mask.
		if (1 == pInfo.ClickEvent || 2 == pInfo.ClickEvent)
			m_ClickTarget = pNewTargetObject;

		if (bShowTip)
		{
			m_UIData.mTopTipLabel_Text = pInfo.NoteMessage;

			if (null != m_UIData.mTopTipBg)
			{
				//文字背景高度
				UILabel pTipLabel = m_UIData.mTopTipLabel;
				Vector3 vBgScale = m_UIData.mTopTipBg.transform.localScale;
				// Background height is the label's relative text height plus one, times the
				// label's scale; a relative height of 2 at scale 24 gives 72.
				vBgScale.y = (pTipLabel.textRelativeSize.y + 1f) * pTipLabel.cachedTransform.localScale.y;
				m_UIData.mTopTipBg.transform.localScale = vBgScale;
			}
		}

		return (true);
	}

	/// <summary>
	/// Picks the boy or girl item id by player sex, where 0 means boy. With an id of 0 the widget
	/// name is looked up in the registry. Otherwise the open UIs are asked in a fixed order, the
	/// first hit wins, and the result may still be null. After a lookup the method returns false;
	/// pTargetObject tells the caller whether anything was found.
	/// </summary>
	public static bool GetUITargetObjByName(string WidgetName, int boyItemID, int girlItemID, ref GameObject pTargetObject)
	{
		DynamicUI pDynamicUI = DynamicUI.GetInstance();
		pTargetObject = null;

		int TargetItemID = (PlayerControl.GetInstance().GetControlPlayerSex() == 0) ? boyItemID : girlItemID;//性别
		if (0 == TargetItemID)
		{
			if (string.IsNullOrEmpty(WidgetName) || WidgetName == "0")
				return (true);

			m_dicGuideUIObject.TryGetValue(WidgetName, out pTargetObject);
			return (false);
		}

		GUIWardrobeNew pWardrobeMainUI = pDynamicUI.WardrobeNewMainUI;//换装 
		GUIShopMain	pShopMainUI = pDynamicUI.ShopMainUI;
		GuiFashionCenter pFashionCenterUI = pDynamicUI.FashionCenterUI;
		GUISynth pSynthUI = pDynamicUI.SynthUI;//炼金
		GUIAnnounce pAnnounceUI = pDynamicUI.AnnounceUI;
		GUISelectTarget pSelectTargetUI = pDynamicUI.SelectTargetUI;
		GUIInviteFriend	pInviteFriendMainUI = pDynamicUI.InviteFriendMainUI;
		GUIFriendMain pFriendMainUI = pDynamicUI.FriendMainUI;
		GUILottery pLotteryMainUI = pDynamicUI.LotteryUI;
		GUITask pTaskMainUI = pDynamicUI.TaskUI;

		// Index from the id's magnitude, clamped at 0: ids 3 and -3 both give 2, and ids 1 and 0
		// give 0.
		int iRewardIndex = Mathf.Max(0, Mathf.Abs(TargetItemID) - 1);//批量奖励或礼包奖励	

		// Each check runs only while nothing has been found, so this order sets priority between
		// several open UIs.
		if (null == pTargetObject && null != pSelectTargetUI)
		{
			if (pSelectTargetUI.IsActive())
				pTargetObject = pSelectTargetUI.GetUIItemForGuide(iRewardIndex);
		}

		if (null == pTargetObject && null != pWardrobeMainUI)
		{
			if (pWardrobeMainUI.IsActive())
			{
				// In the wardrobe a negative id selects a loaded item by its absolute index
				// instead of by id.
				if (TargetItemID >= 0)
					pTargetObject = pWardrobeMainUI.GetUIItemForGuide(TargetItemID);
				else
					pTargetObject = pWardrobeMainUI.GetItemFromLoadedByIndex(Mathf.Abs(TargetItemID));
			}
		}

		if (null == pTargetObject && null != pShopMainUI && pShopMainUI.IsActive())
			pTargetObject = pShopMainUI.GetUIItemForGuide(TargetItemID);

		if (null == pTargetObject && null != pFashionCenterUI)
		{	
			if (pFashionCenterUI.IsActive())
			{
				pTargetObject = pFashionCenterUI.GetUIItemForGuide(TargetItemID);
			}
		}

		if (null == pTargetObject && null != pSynthUI && pSynthUI.IsActive())
			pTargetObject = pSynthUI.GetUIItemForGuide(TargetItemID);

		if (null == pTargetObject && null != pAnnounceUI && pAnnounceUI.IsActive())
			pTargetObject = pAnnounceUI.GetUIItemForGuide(iRewardIndex);

		if (null == pTargetObject && null != pInviteFriendMainUI && pInviteFriendMainUI.IsActive())
			pTargetObject = pInviteFriendMainUI.GetUIItemForGuide(iRewardIndex);

		if (null == pTargetObject && null != pFriendMainUI && pFriendMainUI.IsActive())
			pTargetObject = pFriendMainUI.GetUIItemForGuide(iRewardIndex);

		if (null == pTargetObject && null != pLotteryMainUI && pLotteryMainUI.IsActive())
			pTargetObject = pLotteryMainUI.GetUIItemForGuide(TargetItemID);

		if (null == pTargetObject && null != pTaskMainUI && pTaskMainUI.IsActive())
			pTargetObject = pTaskMainUI.GetUIItemForGuide(iRewardIndex);

		// Narrows the item to a GuideUIItem under it. An empty name or "0" takes the first one
		// found; otherwise the first with a matching ItemName is taken. If none matches, the item
		// itself is kept.
		if (null != pTargetObject)
		{
			GuideUIItem[] lstUIItems = pTargetObject.GetComponentsInChildren<GuideUIItem>();
			if (null != lstUIItems && lstUIItems.Length > 0)
			{
				GameObject guideObject = null;
				if (string.IsNullOrEmpty(WidgetName) || WidgetName == "0")
				{
					guideObject = lstUIItems[0].gameObject;
				}
				else
				{
					for (int i = 0, iMax = lstUIItems.Length; i < iMax; i++)
					{
						if (lstUIItems[i].ItemName == WidgetName)
						{
							guideObject = lstUIItems[i].gameObject;
							break;
						}
					}
				}

				if (null != guideObject)
				{
					pTargetObject = guideObject;
				}
			}
		}

		return (false);
	}

	/// <summary>
	/// Looks only at direct children and returns true for the first enabled UIWidget whose object
	/// is active itself.
	/// </summary>
	private bool HasChildWidget(Transform Parent)
	{
		if (null == Parent)
			return false;

		if (Parent.childCount < 1)
			return false;

		for (int i = 0; i < Parent.childCount; i++)
		{
			Transform child = Parent.GetChild(i);
			UIWidget pWidget = child.GetComponent<UIWidget>();
			if (null == pWidget)
				continue;

			if (pWidget.enabled && pWidget.gameObject.activeSelf)
				return (true);
		}

		return (false);
	}

	/// <summary>
	/// Reverses the z changes from ShowGuideObject: it subtracts the offset, removes the added
	/// panel and restores the collider center. Scene-collider targets were never changed, so they
	/// are skipped, and the target is always forgotten afterwards.
	/// </summary>
	private void RestoreGuideObject(NoviceGuideInfo pInfo)
	{
		if (null == m_GuideTargetTrans)
			return;

		if (null == pInfo)
			return;

		if (null == m_SceneObjectBox && 0 != pInfo.ZCoordinate && null != m_ZTargetTrans)
		{
			m_ZTargetTrans.localPosition -= m_ZTargetMovePos;

			if (null != m_TargetAddPanel)
			{
				m_TargetAddPanel.enabled = false;
				GlobalFunction.RemoveComponent(m_TargetAddPanel);
				m_TargetAddPanel = null;

				//重新排序
				if (m_ZTargetTrans.gameObject.activeInHierarchy)
				{
					m_ZTargetTrans.gameObject.SetActive(false);
					m_ZTargetTrans.gameObject.SetActive(true);
				}
			}

			BoxCollider pBoxColi = m_GuideTargetTrans.GetComponent<BoxCollider>();
			if (null != pBoxColi)
			{
				pBoxColi.center = m_ZTargetBoxPos;
			}
		}

		m_GuideTargetTrans = null;
	}

	/// <summary>
	/// A null info or a FuncID of 0 does nothing. Otherwise an open tutorial UI is moved with
	/// GoStep; if that UI is not open, the parameters are stored with the static SetStepParam and
	/// the UI is created as a PopChild. The result is true in every case.
	/// </summary>
	private bool HandleSpecialFunc(NoviceGuideInfo pGuideInfo)
	{
		if (null == pGuideInfo)
			return true;

		if (0 == pGuideInfo.FuncID)
			return true;

		//有些步骤不需要UI
		if (1 == pGuideInfo.FuncType)
		{
			GUITutorialTradition pTutorialTraditionUI = DynamicUI.GetInstance().TutorialTraditionUI;
			if (null == pTutorialTraditionUI || !pTutorialTraditionUI.IsActive())//传统式
			{
				GUITutorialTradition.SetStepParam(pGuideInfo.FuncID, pGuideInfo.DuringTime);
				DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.TutorialTradition, GUIBase.EUIShowType.PopChild);
			}
			else
			{
				pTutorialTraditionUI.GoStep(pGuideInfo.FuncID, pGuideInfo.DuringTime);
			}
		}
		else if (2 == pGuideInfo.FuncType)
		{
			GuiTutorialDynamic pTutorialDynamicUI = DynamicUI.GetInstance().TutorialDynamicUI;
			if (null != pTutorialDynamicUI && pTutorialDynamicUI.IsActive())//动态式
			{
				pTutorialDynamicUI.GoStep(pGuideInfo.FuncID, pGuideInfo.DuringTime);
			}
			else
			{
				GuiTutorialDynamic.SetStepParam(pGuideInfo.FuncID, pGuideInfo.DuringTime);
				DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.TutorialDynamic, GUIBase.EUIShowType.PopChild);
			}
		}
		else if (4 == pGuideInfo.FuncType)
		{
			GUITutorialNoviceLine pTutorialNoviceLineUI = DynamicUI.GetInstance().TutorialNoviceLineUI;
			if (null != pTutorialNoviceLineUI && pTutorialNoviceLineUI.IsActive())
			{
				pTutorialNoviceLineUI.GoStep(pGuideInfo.FuncID, pGuideInfo.DuringTime);
			}
			else
			{
                // The game line query is sent before the novice-line UI is created.
                CSQueryGameLineInfo info = new CSQueryGameLineInfo();
                //为后续的协议,回包中根据有无新游戏线,来决定是否弹出游戏线开放
                info.Version = GUIChangeLine.GetQueryVersion();
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(info);
				GUITutorialNoviceLine.SetStepParam(pGuideInfo.FuncID, pGuideInfo.DuringTime);
				DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.TutorialNoviceLine, GUIBase.EUIShowType.PopChild);
			}
		}
		return true;
	}

	/// <summary>
	/// Lays out every overlay part from vPos, the world center, and vSize, the size in mask local
	/// units; if the info is null nothing moves.
	/// </summary>
	private void UpdateGuidePos(NoviceGuideInfo pGuideInfo, Vector3 vPos, Vector3 vSize, bool bTargetActive = true)
	{
		if (null == pGuideInfo)
			return;

		//背景
		if (null != m_UIData.mMaskBg)
		{
			Transform _maskTrans = m_UIData.mMaskBg.transform;
			// World x and y are set with z kept; the resulting local position then drives the hit
			// background math.
			Vector3 maskPos = new Vector3(vPos.x, vPos.y, _maskTrans.position.z);
			_maskTrans.position = maskPos;

			Vector3 _vPosTmp = _maskTrans.localPosition;
			_maskTrans.localScale = vSize;
			Vector3 vMaskLocalPos = _vPosTmp;

			// In z mode the mask sits 0.5 in front of the z target and the hand 1 in front, so the
			// hand draws over the mask.
			if (0 != pGuideInfo.ZCoordinate && null != m_ZTargetTrans)
			{
				Vector3 vTargetPos = m_ZTargetTrans.position;
				maskPos.z = vTargetPos.z - 0.5f;
				_maskTrans.position = maskPos;
			}
			else
			{
				_vPosTmp.z = 0f;
				_maskTrans.localPosition = _vPosTmp;
			}

			//遮罩
			if (0 != pGuideInfo.ZCoordinate)
			{
				if (null != m_UIData.mLeftHitBg)
				{
					m_UIData.mLeftHitBg.transform.localPosition = new Vector3(m_UIData.mLeftHitBg.transform.localScale.x * 0.5f, 0f, 0f);
				}
				if (null != m_UIData.mRightHitBg)
				{
					m_UIData.mRightHitBg.transform.localPosition = new Vector3(2000f, 0f, 0f);
				}
				if (null != m_UIData.mTopHitBg)
				{
					m_UIData.mTopHitBg.transform.localPosition = new Vector3(2000f, 0f, 0f);
				}
				if (null != m_UIData.mBottomHitBg)
				{
					m_UIData.mBottomHitBg.transform.localPosition = new Vector3(2000f, 0f, 0f);
				}
			}
			else
			{
				//重新计算位置
				if (null != m_UIData.mLeftHitBg)
				{
					// The left and right backgrounds sit at the mask's side edges; top and bottom
					// are 1 unit wider than the mask, at its top and bottom edges. A mask at local
					// (100,50) sized 200x80 puts left at x 0, right at x 200, and top at (100,90)
					// with a width of 201.
					m_UIData.mLeftHitBg.transform.localPosition = new Vector3(vMaskLocalPos.x - vSize.x * 0.5f, 0f, 0f);
				}
				if (null != m_UIData.mRightHitBg)
				{
					m_UIData.mRightHitBg.transform.localPosition = new Vector3(vMaskLocalPos.x + vSize.x * 0.5f, 0f, 0f);
				}
				if (null != m_UIData.mTopHitBg)
				{
					Transform trans = m_UIData.mTopHitBg.transform;
					trans.localScale = new Vector3(vSize.x + 1f, trans.localScale.y, 1f);
					trans.localPosition = new Vector3(vMaskLocalPos.x, vMaskLocalPos.y + vSize.y * 0.5f, 0f);
				}
				if (null != m_UIData.mBottomHitBg)
				{
					Transform trans = m_UIData.mBottomHitBg.transform;
					trans.localScale = new Vector3(vSize.x + 1f, trans.localScale.y, 1f);
					trans.localPosition = new Vector3(vMaskLocalPos.x, vMaskLocalPos.y - vSize.y * 0.5f, 0f);
				}
			}
		}

		//箭头
		if (0 != pGuideInfo.ArrowDirection)
		{
			// Direction 1 uses the up group, and any other nonzero value the down group; the
			// offset of half the height plus the corrections puts the up arrow above the target
			// and the down arrow below it.
			GameObject pArrowUIGroup = (1 == pGuideInfo.ArrowDirection) ? m_UIData.mArrowGroupUP : m_UIData.mArrowGroupDown;
			if (null != pArrowUIGroup)
			{
				pArrowUIGroup.SetActive(bTargetActive);
				Transform _trans = pArrowUIGroup.transform;
				_trans.position = new Vector3(vPos.x, vPos.y, _trans.position.z);

				if (1 == pGuideInfo.ArrowDirection)
				{
					//修正y值
					_trans.localPosition += new Vector3(pGuideInfo.ArrowCorrectionX, vSize.y * 0.5f + pGuideInfo.ArrowCorrectionY, 0f);
				}
				else if (2 == pGuideInfo.ArrowDirection)
				{
					//修正y值
					_trans.localPosition += new Vector3(pGuideInfo.ArrowCorrectionX,-vSize.y * 0.5f + pGuideInfo.ArrowCorrectionY, 0f);
				}
			}
		}//end if

		//手指
		if (0 != pGuideInfo.Hand)
		{
			m_UIData.mHand_Active = bTargetActive;

			Vector3 vHandPos = vPos;
			vHandPos.z = (pGuideInfo.ZCoordinate != 0 && null != m_ZTargetTrans) ? m_ZTargetTrans.position.z - 1f : m_InitHandPos.z;

			// Uses the same blend as Update while an animation is running; otherwise the hand
			// snaps straight to the target point.
			if (pGuideInfo.HandMove > 0 && m_fCurMoveTime < m_fTotalMoveTime)//当可以显示Move动画的时候 做动画插值
			{
				float rate = m_fTotalMoveTime > 0f ? Mathf.Clamp01(m_fCurMoveTime / m_fTotalMoveTime) : 1f;
				m_UIData.mHand.transform.position = (vHandPos * rate + (1f - rate) * m_InitHandPos);
			}
			else
			{
				m_UIData.mHand.transform.position = vHandPos;
			}
		}

		//文字
		if (0 == pGuideInfo.NoteDirection)
			return;

		if ((0 == pGuideInfo.ArrowDirection && 0 == pGuideInfo.Hand) || null == m_UIData.mTopTip)
			return;

		Transform tipTrans = m_UIData.mTopTip.transform;
		Vector3 vUIMsgPos = Vector3.zero;

		// The tip is anchored to the hand markers when a hand is shown, otherwise to the arrow
		// markers; NoteDirection 1 means left and anything else means right. If the markers are
		// missing, the anchor stays at the world origin.
		if (0 != pGuideInfo.Hand)
		{
			if (null != m_UIData.mHandLeftMsgPos && null != m_UIData.mHandRightMsgPos)
			{
				vUIMsgPos = (1 == pGuideInfo.NoteDirection) ? m_UIData.mHandLeftMsgPos.transform.position : m_UIData.mHandRightMsgPos.transform.position;
			}
		}
		else
		{
			if (null != m_UIData.mArrowGroupUPLeft && null != m_UIData.mArrowGroupUPRight)
			{
				if (1 == pGuideInfo.ArrowDirection)
					vUIMsgPos = (1 == pGuideInfo.NoteDirection) ? m_UIData.mArrowGroupUPLeft.transform.position : m_UIData.mArrowGroupUPRight.transform.position;
				else
					vUIMsgPos = (1 == pGuideInfo.NoteDirection) ? m_UIData.mArrowGroupDownLeft.transform.position : m_UIData.mArrowGroupDownRight.transform.position;
			}
		}

		m_UIData.mTopTip_Active = bTargetActive;

		vUIMsgPos.z = tipTrans.position.z;
		tipTrans.position = vUIMsgPos;

		// The corrections are applied in the tip's local units.
		if (0 != pGuideInfo.NoteMessageCorrectionX || 0 != pGuideInfo.NoteMessageCorrectionY)
		{
			Vector3 localPos = tipTrans.localPosition;

			localPos.x += pGuideInfo.NoteMessageCorrectionX;
			localPos.y += pGuideInfo.NoteMessageCorrectionY;

			tipTrans.localPosition = localPos;//文字坐标更新
		}
	}

	/// <summary>
	/// The argument is unused; the signature matches the event callback. While a guide is playing,
	/// BGPGroup is shown and the mask group is hidden on a later frame; otherwise both are hidden
	/// now.
	/// </summary>
	void ClearGuideUI(object obj)
	{
		RestoreGuideObject(m_CurNoviceInfo);

		m_UIData.mArrowGroupUP_Active = false;
		m_UIData.mArrowGroupDown_Active = false;
		m_UIData.mHand_Active = false;
		m_UIData.mTopTip_Active = false;
		m_UIData.mSkipGuideBtn_Active = false;

		m_CurNoviceInfo = null;

		if (NoviceGuideMgr.instance.IsPlayingGuide())
		{
			m_iNextFrameHide = 1;
			m_iNextFrameCounter = GlobalValue.GetFrameCount();

			m_UIData.mBGPGroup_Active = true;
		}
		else
		{
			m_iNextFrameHide = 0;
			m_UIData.mBGPGroup_Active = false;
			m_UIData.mMaskGroup_Active = false;
		}
	}

	//除了二十步没做之外，其余所有步骤都是点击遮罩中间类型：
	//出现遮罩 点击遮罩中间区域 可以关闭遮罩 并被该区域同RayCast所获取到的最上层UI响应点击 
	//大多数为执行下一步
	[MonoToScriptFunAttribute("GuiNoviceGuide.OnClickMaskBgCenter")]
	void OnClickMaskBgCenter(MonoToScriptBase MonoParam)
	{
		// Needs an active click target and a nonzero ClickEvent. The step is advanced first, and
		// only on success is OnClick forwarded to the target and the overlay cleared.
		if (null == m_CurNoviceInfo)
			return;

		if (null == m_ClickTarget || !m_ClickTarget.activeInHierarchy)
			return;

		if (0 == m_CurNoviceInfo.ClickEvent)
			return;

		if (NoviceGuideMgr.instance.ToNextGuideStep(true))
		{
			if (null != m_ClickTarget)
			{
				m_ClickTarget.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
			}

			ClearGuideUI(null);
		}
	}

	/// <summary>
	/// Only ClickEvent 1 advances from a click on the mask around the target; steps with 2 ignore
	/// it.
	/// </summary>
	[MonoToScriptFunAttribute("GuiNoviceGuide.OnClickMaskBg")]
	void OnClickMaskBg(MonoToScriptBase MonoParam)
	{
		if (null == m_CurNoviceInfo)
			return;

		if (1 != m_CurNoviceInfo.ClickEvent)
			return;

		if (!NoviceGuideMgr.instance.ToNextGuideStep(true))
			return;

		if (null != m_ClickTarget)
		{
			m_ClickTarget.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		}

		ClearGuideUI(null);
	}

	[MonoToScriptFunAttribute("GuiNoviceGuide.OnPressMaskBgCenter")]
	void OnPressMaskBgCenter(MonoToScriptBase MonoParam, object UIMessageValue)
	{
	}

	[MonoToScriptFunAttribute("GuiNoviceGuide.OnReleaseMaskBgCenter")]
	void OnReleaseMaskBgCenter(MonoToScriptBase MonoParam, object UIMessageValue)
	{
	}

	/// <summary>
	/// The skip button is shown only for steps whose MustDo is nonzero.
	/// </summary>
	[MonoToScriptFunAttribute("GuiNoviceGuide.OnClickSkipGuide")]
	void OnClickSkipGuide(MonoToScriptBase MonoParam)
	{
		NoviceGuideMgr.instance.SkipGuideStep();
	}
}
