/*
 * Snaps an NGUI draggable panel so that one child of this object sits at the panel's clip centre,
 * and reports which child that is. Recenter runs on enable and when the parent UIDraggablePanel
 * finishes a drag. It picks the child nearest the momentum-adjusted clip centre and springs the
 * panel there, while MoveIndex and the page methods spring to a chosen index and
 * ImmediateMoveIndex jumps there without animation. Children are indexed by the UIGrid's TransList
 * when that component is present, otherwise by sibling order. When a move settles, FinishSpritePos
 * refreshes the optional top/bottom page buttons and sends the nearest index to MsgTarget and
 * onMoveFinished; Recenter must have run once, caching the draggable panel, before MoveIndex or
 * ImmediateMoveIndex can work.
 */
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/Center On Child")]
public class UICenterOnChild : MonoBehaviour
{
	/// <summary>
	/// Found among the parents on the first Recenter and cached; every move method reads the
	/// panel's clip range and transform through it.
	/// </summary>
	private UIDraggablePanel mDrag;
	/// <summary>
	/// Child last chosen by Recenter, MoveIndex or ImmediateMoveIndex; null when none could be
	/// chosen.
	/// </summary>
	private GameObject mCenteredObject;

	/// <summary>
	/// When true, Recenter may spring to a neighbour of the nearest child, chosen from the sign of
	/// the drag's OffsetMousePos, instead of to the nearest child itself.
	/// </summary>
	public bool Forward;
	/// <summary>
	/// Index of the child last centred; the move methods write it, and the page buttons, HitPanel
	/// and the previous/next methods read it.
	/// </summary>
	public int CenterIndex;
	public Vector3 OffsetPos;

	/// <summary>
	/// Receives FunName via SendMessage with the centred index once a move settles.
	/// </summary>
	public GameObject MsgTarget;
	public string FunName;

	/// <summary>
	/// Receives HitFunName from HitPanel, with the index next to CenterIndex as argument.
	/// </summary>
	public GameObject MsgHitObj;
	public string HitFunName;

	public GameObject centeredObject { get { return mCenteredObject; } }

	/// <summary>
	/// When present, its TransList gives the index order and null entries are skipped; otherwise
	/// direct children in sibling order are used.
	/// </summary>
	private UIGrid m_Grid;

    /// <summary>
    /// When false, Recenter moves nothing and only records the nearest index and runs the finish
    /// step.
    /// </summary>
    public bool NeedRecenter = true;

    //Top Bottom Btn
    public GameObject TopPageBtn;
    public GameObject BottomPageBtn;

    /// <summary>
    /// Page buttons are shown or hidden by position only when this is set.
    /// </summary>
    public bool CanHidePageBtn = false;

    /// <summary>
    /// When false, this object's own localPosition is added to the target on the dragged axes, so
    /// the chosen child lands offset by that amount rather than at the panel origin.
    /// </summary>
    public bool RecenterUseSelfPos = false;

    // Use this for initialization
    void Awake()
    {
        bNotInEditor = true;
		m_Grid = gameObject.GetComponent<UIGrid>();

        // Each page button gets a UIGridPageEvent pointing back here and a UIButtonMessage whose
        // functionName is MovePageTop; both buttons are optional.
        if (TopPageBtn != null)
        {
            UIGridPageEvent NewComp = TopPageBtn.AddComponent<UIGridPageEvent>();

            if (NewComp != null)
            {
                NewComp.UICenterOnChildScript = this;
            }

            UIButtonMessage gComp = TopPageBtn.AddComponent<UIButtonMessage>();

            if (gComp != null)
            {
                gComp.functionName = "MovePageTop";
            }
        }

        // Same wiring for the bottom button, with MovePageBottom as the function name.
        if (BottomPageBtn != null)
        {
            UIGridPageEvent NewComp = BottomPageBtn.AddComponent<UIGridPageEvent>();

            if (NewComp != null)
            {
                NewComp.UICenterOnChildScript = this;
            }

            UIButtonMessage gComp = BottomPageBtn.AddComponent<UIButtonMessage>();

            if (gComp != null)
            {
                gComp.functionName = "MovePageBottom";
            }
        }
    }

    /// <summary>
    /// Called with the index of the child nearest the clip centre once a move settles.
    /// </summary>
    public delegate void OnMoveFinished(int iPageIndex);
    public OnMoveFinished onMoveFinished;

    /// <summary>
    /// Stays false until Awake runs; UpdateMovePageBtn does nothing before then.
    /// </summary>
    private bool bNotInEditor = false;

    /// <summary>
    /// Written by FinishSpritePos, and only when MsgHitObj is set.
    /// </summary>
    private int m_nLastCenterIndex;

    /// <summary>
    /// Centres on enable; the first call also locates and caches the draggable panel.
    /// </summary>
    void OnEnable() { Recenter(); }

    /// <summary>
    /// Hooked to the draggable panel in Recenter; the handler stays attached while this component
    /// is disabled, hence the enabled check.
    /// </summary>
    void OnDragFinished()
    {
        if (enabled) Recenter();
    }

    /// <summary>
    /// Recenter the draggable list on the center-most child.
    /// </summary>

    public void Recenter(bool bForceStopSpring = false)
    {
        // Assigning onDragFinished replaces any handler already set on the panel. Without a
        // draggable parent the component disables itself, and the search is repeated on the next
        // enable.
        if (mDrag == null)
        {
            mDrag = NGUITools.FindInParents<UIDraggablePanel>(gameObject);

            if (mDrag == null)
            {
                ClientLog.Instance.LogWarning(GetType() + " requires " + typeof(UIDraggablePanel) + " on a parent object in order to work", this);
                enabled = false;
                return;
            }
            mDrag.onDragFinished = OnDragFinished;
        }

        if (mDrag.panel == null)
        {
            return;
        }

        // A running spring means a move is still under way; by default Recenter leaves it alone,
        // while bForceStopSpring cancels it so a new target can be chosen.
        if (mDrag.isSpring())
        {
            if (bForceStopSpring)
            {
                mDrag.DisableSpring();
            }
            else
            {
                return;
            }
        }

        Transform t = transform;

        float min = float.MaxValue;
        Transform target = null;

        // Clip centre in world space: clipRange.xy is the clip centre relative to the panel, so
        // adding it to the panel's local position gives the centre in the parent's space. Example:
        // panel at (50, 0) with clip centre (-50, 0) gives (0, 0) before TransformPoint.
        Vector4 nPanClampRange = mDrag.panel.clipRange;
        Transform pTrans = mDrag.panel.cachedTransform;

        Vector3 pVec = pTrans.localPosition;
        pVec.x += nPanClampRange.x;
        pVec.y += nPanClampRange.y;

        pVec = pTrans.parent.TransformPoint(pVec);

        // The search point is shifted by the scaled momentum so the child picked is near where the
        // drag was heading. Example: momentum (2, 0, 0) with momentumAmount 35 subtracts (7, 0,
        // 0).
        Vector3 pCenter = pVec - mDrag.currentMomentum * (mDrag.momentumAmount * 0.1f);
        int CenterIndex_local;
        // Stays 0 when no child is found, so CenterIndex becomes 0 on an empty list.
        CenterIndex_local = 0;
        // First, figure out which child is currently the closest to the center of the panel
        // 先找出当前面板中离目标最近的那个目标
        if (m_Grid != null)
        {
            for (int i = 0; i < m_Grid.TransList.Count; ++i)
            {
                Transform trans = m_Grid.TransList[i];
                if (trans == null) continue;
                float sqrDist = Vector3.SqrMagnitude(trans.position - pCenter);

                // Strict less-than keeps the earlier index when two children are equally distant.
                if (sqrDist < min)
                {
                    min = sqrDist;
                    target = trans;
                    CenterIndex_local = i;
                }
            }
        }
        else
        {
            int childCount = t.childCount;
            for (int i = 0; i < childCount; ++i)
            {
                Transform trans = t.GetChild(i);
                {
                    float sqrDist = Vector3.SqrMagnitude(trans.position - pCenter);

                    if (sqrDist < min)
                    {
                        min = sqrDist;
                        target = trans;
                        CenterIndex_local = i;
                    }
                }
            }
        }

        // Is there a child to center on?
        // 是否有子对象需要居中

        if (NeedRecenter)
        {
            // Momentum is cleared so the drag does not keep moving the panel while it springs.
            mDrag.currentMomentum = Vector3.zero;

            if (target != null)
            {
                mCenteredObject = target.gameObject;

                // Both points in the panel's local space; the panel is moved by minus the child's
                // local position so the child comes to the panel's origin. Example: child at (300,
                // 0) and this object at (-100, 0) on a horizontal-only drag give target x = -400.
                Vector3 newClosestVec = pTrans.InverseTransformPoint(target.position);
                Vector3 targetPos = pTrans.InverseTransformPoint(pVec);
                Vector3 Offset = newClosestVec - targetPos;

                Vector3 nPanTargetPos = newClosestVec * -1.0f;

                if (!RecenterUseSelfPos)
                {
                    Vector3 userPos = this.transform.localPosition;

                    if (mDrag.scale.x != 0)
                        nPanTargetPos.x += userPos.x;
                    if (mDrag.scale.y != 0)
                        nPanTargetPos.y += userPos.y;
                }

                // Axes the drag cannot move (scale 0) keep the panel's current value, so a
                // vertical list never slides sideways.
                Vector3 panelPos = pTrans.localPosition;
                if (mDrag.scale.x == 0)
                    nPanTargetPos.x = panelPos.x;
                if (mDrag.scale.y == 0)
                    nPanTargetPos.y = panelPos.y;
                if (mDrag.scale.z == 0)
                    nPanTargetPos.z = panelPos.z;

                // Spring the panel to this child

                if (Forward)
                {
                    Transform closestChild = t.GetChild(CenterIndex_local);
                    Vector3 NextChildVec = pTrans.InverseTransformPoint(closestChild.position);
                    // The springs below subtract a step from the current position, so the target is
                    // expressed as that step.
                    nPanTargetPos = pTrans.localPosition - nPanTargetPos;

                    // Horizontal-only drags: with negative OffsetMousePos.x and the nearest child
                    // right of the clip centre, the previous child is targeted; otherwise, with
                    // the nearest child left of centre, the next one is. At either end of the
                    // list, and in the remaining cases, the panel goes to the nearest child.
                    if (mDrag.scale.x != 0 && mDrag.scale.y == 0)
                    {
                        if (mDrag.OffsetMousePos.x < 0)
                        {
                            if (newClosestVec.x - targetPos.x > 0)
                            {
                                if (CenterIndex_local - 1 < 0)
                                {
                                    SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                                }
                                else
                                {
                                    Transform parent = t.GetChild(CenterIndex_local - 1);
                                    NextChildVec = pTrans.InverseTransformPoint(parent.position);

                                    // Subtracting the clip centre leaves the neighbour's offset
                                    // from it, so moving the panel by minus that offset brings the
                                    // neighbour to the clip centre.
                                    NextChildVec -= targetPos;
                                    SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - NextChildVec, 8f, FinishSpritePos);
                                }
                            }
                            else
                            {
                                SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                            }
                        }
                        else
                        {
                            if (newClosestVec.x - targetPos.x < 0)
                            {
                                if (CenterIndex_local + 1 >= t.childCount)
                                {
                                    SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                                }
                                else
                                {
                                    Transform parent = t.GetChild(CenterIndex_local + 1);
                                    NextChildVec = pTrans.InverseTransformPoint(parent.position);

                                    NextChildVec -= targetPos;
                                    SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - NextChildVec, 8f, FinishSpritePos);
                                }
                            }
                            else
                            {
                                SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                            }
                        }
                    }
                    else if (mDrag.scale.x == 0 && mDrag.scale.y != 0)
                    {
                        // Vertical-only drags mirror this with reversed index direction: negative
                        // OffsetMousePos.y with the child above centre targets the next child,
                        // otherwise a child below centre targets the previous one.
                        if (mDrag.OffsetMousePos.y < 0)
                        {
                            if (newClosestVec.y - targetPos.y > 0)
                            {
                                if (CenterIndex_local + 1 >= t.childCount)
                                {
                                    SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                                }
                                else
                                {
                                    Transform parent = t.GetChild(CenterIndex_local + 1);
                                    NextChildVec = pTrans.InverseTransformPoint(parent.position);

                                    NextChildVec -= targetPos;
                                    SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - NextChildVec, 8f, FinishSpritePos);
                                }
                            }
                            else
                            {
                                SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                            }
                        }
                        else
                        {
                            if (newClosestVec.y - targetPos.y < 0)
                            {
                                if (CenterIndex_local - 1 < 0)
                                {
                                    SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                                }
                                else
                                {
                                    Transform parent = t.GetChild(CenterIndex_local - 1);
                                    NextChildVec = pTrans.InverseTransformPoint(parent.position);

                                    NextChildVec -= targetPos;
                                    SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - NextChildVec, 8f, FinishSpritePos);
                                }
                            }
                            else
                            {
                                SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                            }
                        }
                    }
                    else
                    {
                        // Drags on both axes or on neither go straight to the nearest child.
                        SpringPanel.Begin(mDrag.gameObject, pTrans.localPosition - nPanTargetPos, 8f, FinishSpritePos);
                    }
                }
                else
                {
                    // Without Forward the absolute target computed above is used directly.
                    SpringPanel.Begin(mDrag.gameObject, nPanTargetPos, 8f, FinishSpritePos);
                }
            }
            else
            {
                // No child to spring to, so the centred object is cleared.
                mCenteredObject = null;
            }
        }
        else
        {
            // Nothing moves, so the finish step runs at once with the nearest index already
            // recorded.
            CenterIndex = CenterIndex_local;
            FinishSpritePos();
        }
        // Recorded in every branch, including the empty case where it becomes 0.
        CenterIndex = CenterIndex_local;
    }

    public void HitPanel(bool bFront)
    {
        // The neighbour index is not clamped, so it can be -1 or one past the last child and is
        // sent as is.
        int i = 0;

        if (bFront)
        {
            i = CenterIndex - 1;
        }
        else
        {
            i = CenterIndex + 1;
        }

        if (null != MsgHitObj)
        {
            MsgHitObj.SendMessage(HitFunName, i);
        }
    }

    /// <summary>
    /// Runs when a spring completes, or directly from Recenter when NeedRecenter is false. The
    /// reported index is found afresh as the child nearest the plain clip centre, without the
    /// momentum shift, so it reflects where the panel is now rather than CenterIndex.
    /// </summary>
    private void FinishSpritePos()
    {
        UpdateMovePageBtn();

        // With no listener the search is skipped, but only after the buttons have been refreshed.
        if (string.IsNullOrEmpty(FunName) && onMoveFinished == null)
        {
            return;
        }

        Vector4 nPanClampRange = mDrag.panel.clipRange;
        Transform pTrans = mDrag.panel.cachedTransform;

        Vector3 pVec = pTrans.localPosition;
        pVec.x += nPanClampRange.x;
        pVec.y += nPanClampRange.y;

        pVec = pTrans.parent.TransformPoint(pVec);

        int iIndex = -1;
        float min = float.MaxValue;
        if (m_Grid != null)
        {
            for (int i = 0; i < m_Grid.TransList.Count; ++i)
            {
                Transform trans = m_Grid.TransList[i];
                if (null == trans) continue;

                float sqrDist = Vector3.SqrMagnitude(trans.position - pVec);

                if (sqrDist < min)
                {
                    min = sqrDist;
                    iIndex = i;
                }
            }
        }
        else
        {
            int childCount = transform.childCount;
            for (int i = 0; i < childCount; ++i)
            {
                Transform trans = transform.GetChild(i);
                {
                    float sqrDist = Vector3.SqrMagnitude(trans.position - pVec);

                    if (sqrDist < min)
                    {
                        min = sqrDist;
                        iIndex = i;
                    }
                }
            }
        }

        // -1 means no child was found, and no listener is notified.
        if (iIndex != -1)
        {
            if (null != MsgTarget && !string.IsNullOrEmpty(FunName))
            {
                MsgTarget.SendMessage(FunName, iIndex);
            }

            if (onMoveFinished != null)
            {
                onMoveFinished.Invoke(iIndex);
            }
        }

        // May record -1 when there were no children.
        if (null != MsgHitObj)
        {
            m_nLastCenterIndex = iIndex;
        }
    }

    public void UpdateMovePageBtn()
    {
        if (!bNotInEditor) { return; }

        if (CanHidePageBtn == false) { return; }

        // Fewer than two children hides both buttons; at index 0 only Bottom shows, at the last
        // index only Top, elsewhere both. Example: five children with CenterIndex 4 shows Top and
        // hides Bottom. The count here comes from the grid's transform children, not TransList.
        if (null != m_Grid)
        {
            if (m_Grid.transform.childCount == 0)
            {
                if (TopPageBtn != null)
                {
                    TopPageBtn.SetActive(false);
                }
                if (BottomPageBtn != null)
                {
                    BottomPageBtn.SetActive(false);
                }
            }
            else if (m_Grid.transform.childCount == 1)
            {
                if (TopPageBtn != null)
                {
                    TopPageBtn.SetActive(false);
                }
                if (BottomPageBtn != null)
                {
                    BottomPageBtn.SetActive(false);
                }
            }
            else
            {
                if (CenterIndex == 0 && TopPageBtn != null)
                {
                    if (TopPageBtn != null)
                    {
                        TopPageBtn.SetActive(false);
                    }
                    if (BottomPageBtn != null)
                    {
                        BottomPageBtn.SetActive(true);
                    }
                }
                else if (CenterIndex == (m_Grid.transform.childCount - 1) && BottomPageBtn != null)
                {
                    if (TopPageBtn != null)
                    {
                        TopPageBtn.SetActive(true);
                    }
                    if (BottomPageBtn != null)
                    {
                        BottomPageBtn.SetActive(false);
                    }
                }
                else
                {
                    if (TopPageBtn != null)
                    {
                        TopPageBtn.SetActive(true);
                    }
                    if (BottomPageBtn != null)
                    {
                        BottomPageBtn.SetActive(true);
                    }
                }
            }
        }
        else
        {
            // Same rule for plain children, reached only when there is no grid.
            if (transform.childCount == 0 || transform.childCount == 1)
            {
                if (TopPageBtn != null)
                {
                    TopPageBtn.SetActive(false);
                }
                if (BottomPageBtn != null)
                {
                    BottomPageBtn.SetActive(false);
                }
                return;
            }
            else
            {
                if (CenterIndex == 0 && TopPageBtn != null)
                {
                    if (TopPageBtn != null)
                    {
                        TopPageBtn.SetActive(false);
                    }
                    if (BottomPageBtn != null)
                    {
                        BottomPageBtn.SetActive(true);
                    }
                }
                else if (CenterIndex == (transform.childCount - 1) && BottomPageBtn != null)
                {
                    if (TopPageBtn != null)
                    {
                        TopPageBtn.SetActive(true);
                    }
                    if (BottomPageBtn != null)
                    {
                        BottomPageBtn.SetActive(false);
                    }
                }
                else
                {
                    if (TopPageBtn != null)
                    {
                        TopPageBtn.SetActive(true);
                    }
                    if (BottomPageBtn != null)
                    {
                        BottomPageBtn.SetActive(true);
                    }
                }
            }
        }
    }

	/// <summary>
	/// Top and bottom mean the first and last index in list order.
	/// </summary>
	public void MovePageTop()
	{
		MoveIndex(0);
	}

	/// <summary>
	/// On an empty list this passes -1, and MoveIndex then finds no child and clears the centred
	/// object.
	/// </summary>
	public void MovePageBottom()
	{
		if (null != m_Grid)
		{
			MoveIndex(m_Grid.TransList.Count - 1);
			return;
		}

		MoveIndex(transform.childCount - 1);
	}

	/// <summary>
	/// Previous and next are clamped into range first, so at either end the current child is
	/// targeted again.
	/// </summary>
	public void MovePagePrevious()
	{
		int iTargetIndex = CenterIndex - 1;
		MoveToTargetIndex(iTargetIndex);
	}

	public void MovePageNext()
	{
		int iTargetIndex = CenterIndex + 1;
		MoveToTargetIndex(iTargetIndex);
	}

	private void MoveToTargetIndex(int targetIndex)
	{
		int targetValCount;
		if (null != m_Grid)
		{
			targetValCount = m_Grid.TransList.Count - 1;
		}
		else
		{
			targetValCount = transform.childCount - 1;
		}

		// Example: index 5 in a list of five becomes 4.
		targetIndex = Mathf.Clamp(targetIndex, 0, targetValCount);

		MoveIndex(targetIndex);
	}

	/// <summary>
	/// Springs the panel so the child at nIndex is centred, using the same target rule as Recenter
	/// but without Forward or momentum. Does nothing until Recenter has cached the draggable panel.
	/// </summary>
	public void MoveIndex(int nIndex)
	{
		if (null == mDrag)
			return;

		Vector4 nPanClampRange = mDrag.panel.clipRange;
		Transform pTrans = mDrag.panel.cachedTransform;

		Vector3 pVec = pTrans.localPosition;
		pVec.x += nPanClampRange.x;
		pVec.y += nPanClampRange.y;

		pVec = pTrans.parent.TransformPoint(pVec);

		Transform newClosestTrans = null;
		int iCenterIndex = -1;

		if (null != m_Grid)
		{
			if (m_Grid.TransList.Count > 0)
			{
				// Out-of-range indices are clamped, so 7 with five children selects index 4.
				nIndex = Mathf.Clamp(nIndex, 0, m_Grid.TransList.Count - 1);
				iCenterIndex = nIndex;
				newClosestTrans = m_Grid.TransList[nIndex];
			}
		}
		else
		{
			if (transform.childCount > 0)
			{
				nIndex = Mathf.Clamp(nIndex, 0, transform.childCount - 1);
				iCenterIndex = nIndex;
				newClosestTrans = transform.GetChild(nIndex);
			}
		}

		if (null == newClosestTrans)
		{
			mCenteredObject = null;
			return;
		}

		mCenteredObject = newClosestTrans.gameObject;

		Vector3 newClosestVec = pTrans.InverseTransformPoint(newClosestTrans.position);
		Vector3 targetPos = pTrans.InverseTransformPoint(pVec);
		Vector3 Offset = newClosestVec - targetPos;
		Vector3 nPanTargetPos = newClosestVec * -1.0f;
		if (!RecenterUseSelfPos)
		{
			Vector3 userPos = transform.localPosition;

			if (mDrag.scale.x != 0)
				nPanTargetPos.x += userPos.x;
			if (mDrag.scale.y != 0)
				nPanTargetPos.y += userPos.y;
		}

		Vector3 panelPos = pTrans.localPosition;
		if (mDrag.scale.x == 0)
			nPanTargetPos.x = panelPos.x;
		if (mDrag.scale.y == 0)
			nPanTargetPos.y = panelPos.y;
		if (mDrag.scale.z == 0)
			nPanTargetPos.z = panelPos.z;

		// Z always keeps the panel's current value, whatever the drag scale.
		Vector3 localPos = pTrans.localPosition;
		nPanTargetPos.z = localPos.z;

		// Spring the panel to this child
		SpringPanel.Begin(mDrag.gameObject, nPanTargetPos, 8f, FinishSpritePos);
		// CenterIndex changes as soon as the spring starts, so pressing previous/next again
		// mid-spring steps from the new index.
		CenterIndex = iCenterIndex;
	}

	/// <summary>
	/// Places the panel at once instead of springing, and needs the draggable panel cached by
	/// Recenter. An index outside the list finds no child, clears the centred object and leaves
	/// CenterIndex as it was.
	/// </summary>
	public void ImmediateMoveIndex(int nIndex)
	{
		Vector4 nPanClampRange = mDrag.panel.clipRange;
		Transform pTrans = mDrag.panel.cachedTransform;

		Vector3 pVec = pTrans.localPosition;
		pVec.x += nPanClampRange.x;
		pVec.y += nPanClampRange.y;

		pVec = pTrans.parent.TransformPoint(pVec);

		Transform target = null;
		int iCenterIndex = -1;

		if (null != m_Grid)
		{
			for (int i = 0; i < m_Grid.TransList.Count; ++i)
			{
				if (nIndex == i)
				{
					iCenterIndex = i;
					target = m_Grid.TransList[i];
					break;
				}
			}
		}
		else
		{
			int childCount = transform.childCount;
			for (int i = 0; i < childCount; ++i)
			{
				if (nIndex == i)
				{
					iCenterIndex = i;
					target = transform.GetChild(i);
					break;
				}
			}
		}

		if (target != null)
		{
			mCenteredObject = target.gameObject;

			Vector3 newClosestVec = pTrans.InverseTransformPoint(target.position);
			Vector3 targetPos = pTrans.InverseTransformPoint(pVec);
			Vector3 Offset = newClosestVec - targetPos;

			Vector3 nPanTargetPos = newClosestVec * -1.0f;
			if (!RecenterUseSelfPos)
			{
				Vector3 userPos = transform.localPosition;

				if (mDrag.scale.x != 0)
					nPanTargetPos.x += userPos.x;
				if (mDrag.scale.y != 0)
					nPanTargetPos.y += userPos.y;
			}

			Vector3 panelPos = pTrans.localPosition;
			if (mDrag.scale.x == 0)
				nPanTargetPos.x = panelPos.x;
			if (mDrag.scale.y == 0)
				nPanTargetPos.y = panelPos.y;
			if (mDrag.scale.z == 0)
				nPanTargetPos.z = panelPos.z;

			Vector3 localPos = pTrans.localPosition;
			nPanTargetPos.z = localPos.z;

			// Position is set directly; no spring runs and FinishSpritePos is not called, so the
			// page buttons are not refreshed here.
			mDrag.gameObject.transform.localPosition = nPanTargetPos;

			// The clip centre is shifted against the panel's move, so the visible window stays put.
			// Example: panel (0, 0) moved to (-200, 0) on clip centre (0, 0) gives clip centre (200, 0).
			Vector4 nTargetClampRange = mDrag.panel.clipRange;
			nTargetClampRange.x -= nPanTargetPos.x - localPos.x;
			nTargetClampRange.y -= nPanTargetPos.y - localPos.y;
			mDrag.panel.clipRange = nTargetClampRange;

			CenterIndex = iCenterIndex;

            // Listeners are notified here with the requested index, since FinishSpritePos does not
            // run on this path.
            if (CenterIndex != -1 && MsgTarget != null && !string.IsNullOrEmpty(FunName))
            {
                MsgTarget.SendMessage(FunName, CenterIndex);
            }

			if (CenterIndex != -1 && onMoveFinished != null)
			{
				onMoveFinished.Invoke(CenterIndex);
			}
		}
		else
		{
			mCenteredObject = null;
		}
	}

}
