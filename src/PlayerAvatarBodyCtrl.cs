/*
 * Drives a preview avatar shown inside a UI panel. Awake finds the rotation slider, the "Offset"
 * parent, the "Loading" indicator and the "BuyButton". RefreshAvatar builds the equipment slots,
 * then ChangePlayerDummy either creates a temporary player or re-dresses the current one, which is
 * shared with the slider through rotSlider.player. When the UpdatePlayerAspect event registered in
 * Start fires, OnPlayerAspectLoadOK hides the indicator, may show the buy button and fits touch
 * components onto the player's box colliders. OnDestroy unregisters the handler and deletes the
 * player.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("welroro/CommonCtrl/PlayerAvatarBodyCtrl")]
public class PlayerAvatarBodyCtrl : MonoBehaviour
{
    /// <summary>
    /// Prefix compared against lowercased collider names, so it only matches while it is itself
    /// lowercase; the rest of the name is read as a number, e.g. "TouchCollider3" gives "3", which
    /// GetPartId turns into part 2.
    /// </summary>
    public static string touchCheck = "touchcollider";

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    void ShowIdle()
    {
        if (player)
        {
            player.PlayIdleAnimation();
        }
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    void ResetAnimation()
    {
        if (player)
        {
            player.ResetPlayerAnimations();
        }
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    public void SetPlayerShowRideWingType(EShowRideWingType eType)
    {
        if (null != player)
        {
            player.SetShowRideWingType(eType);
        }
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    public void RefreshAvatar(byte sex, int modelId, int _skinColor, List<IxbeLix.AvatarInfo> avatarList, byte byStatureStage, List<IxbeLix.AvatarInfo> Vipavatar,long charid,
	                          List<IxbeLix.BadgeInfo> putOnBadges,
	                          PlayerRotationSliderEvent _rotSlider = null)
    {
        // The indicator stays visible until OnPlayerAspectLoadOK sees it active and hides it.
        if (objLoadingWaitEvent)
        {
            objLoadingWaitEvent.SetActive(true);
        }

        //close buy button
        if (null != objOneKeyBuy)
        {
            objOneKeyBuy.SetActive(false);
        }

        // A slider passed in replaces the stored one; otherwise the slider found in Awake is kept.
        if ( _rotSlider != null )
        {
            rotSlider = _rotSlider;
        }

        // Without a slider no avatar is built or changed.
        if (null == rotSlider)
        {
            return;
        }

        //clear old players
        if (player != null)
        {
            // Badges are cleared and rotation reset before the player is reused or replaced.
            player.DestroyAllBadge();
            player.gameObject.transform.localRotation = Quaternion.identity;
        }

        // Equips is indexed by part, so each VIP entry below overwrites the slot at (int)ePart of
        // its template; null entries and entries whose template is not found are skipped.
        AvatarEquip[] Equips = AvatarEquip.CreateInstance(avatarList);

        if (Vipavatar != null)
        {
            foreach (IxbeLix.AvatarInfo avatarInfo in Vipavatar)
            {
                if (null == avatarInfo)
                    continue;
                BaseAvatar IvipTemplate = DataLoader.GetInstance().GetBaseAvatar(avatarInfo.TemplateId);

                if (null == IvipTemplate)
                    continue;
                Equips[(int)IvipTemplate.ePart].Set(avatarInfo);
            }
        }

        ChangePlayerDummy(sex, modelId, _skinColor, Equips, putOnBadges);

        if (player)
        {
            // Any body-layer animation is stopped, identity and stature are set, then idle starts.
            player.StopPlayAnimation(DancePlayer.EAnimLayer.ANIM_LAYER_BODY);

            player.CharId = charid;
            player.StatureStage = byStatureStage;

            player.PlayIdleAnimation();
        }
    }

    /// <summary>
    /// Each id is loaded on the body layer; with no player nothing is loaded.
    /// </summary>
    public void LoadAnim(params int[] ids)
    {
        if (null == player)
            return;

        foreach (var id in ids)
        {
            player.LoadPlayerAnim(id, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }
    }

    /// <summary>
    /// Collects every id into one list at speed 1.0 and starts them in a single PlayAnimation call;
    /// no ids gives an empty list.
    /// </summary>
    public void PlayAnim(params int[] ids)
    {
        if (player == null)
            return;

        List<DancePlayer.AnimPlayInfo> listInfo = new List<DancePlayer.AnimPlayInfo>();

        foreach (var id in ids)
        {
            listInfo.Add(new DancePlayer.AnimPlayInfo() { iAnimId = id, fSpeed = 1.0f });
        }

        player.PlayAnimation(listInfo);
    }
    
    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    void ChangePlayerDummy(byte sex, int nModelID,int _skinColor, AvatarEquip[] Equips, List<IxbeLix.BadgeInfo> putOnBadges)
    {
        if (null == rotSlider)
        {
            return;
        }

        // A new player is created only when there is none or its sex differs; otherwise the
        // existing one is re-dressed in place, so nModelID and _skinColor take effect only on
        // creation.
        if (null == rotSlider.player || rotSlider.player.PlayerSex != sex)
        {
            DestroyPlayerDummy();
            // Assigned to both fields so this control and the slider drive the same instance.
            player = rotSlider.player = PlayerControl.GetInstance().CreateTempPlayer((short)nModelID, sex, _skinColor, Equips, putOnBadges);
            if (null == rotSlider.player)
            {
                return;
            }

			// The placement is taken from the transform for this sex: its x and y with
			// avatarParent's own z, plus its scale.
			GameObject otherParent = GlobalScriptInstanceMgr.Instance.GetOtherUIPlayerTrans(sex);

            if (null != avatarParent && null != otherParent)
            {
                Vector3 vPos = otherParent.transform.localPosition;
                vPos.z = avatarParent.transform.localPosition.z;
                avatarParent.transform.localPosition = vPos;
                avatarParent.transform.localScale = otherParent.transform.localScale;

                player.gameObject.transform.parent = avatarParent.transform;
                player.gameObject.layer = avatarParent.layer;
            }

            // Zeroed after reparenting so the avatar sits at its parent's origin facing forward.
            player.gameObject.transform.localPosition = Vector3.zero;
            player.gameObject.transform.localRotation = Quaternion.identity;
            // Writes the current scale back through the property so its setter runs again after
            // reparenting.
            player.PlayerScale = player.PlayerScale;
            player.PlayerLayer = ELayer.UI2D;
        }
        else
        {
            player = rotSlider.player;
            // The list is set before LoadThePlayerBadge so the loader reads the new badges.
            player.badgeList = putOnBadges;
            BadgeMgr.GetInstance().LoadThePlayerBadge(player);
            PlayerControl.GetInstance().ChangePlayerAllAspect(player, Equips);
        }
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    public void DestroyPlayerDummy()
    {
        if (null != player)
        {
            // Deletion goes through PlayerControl; the field is cleared whether or not a player
            // existed.
            PlayerControl.GetInstance().DeletePlayerObject(player);
        }

        player = null;
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    void OnPlayerAspectLoadOK( object param )
    {
        // Only acts while the indicator is active, which RefreshAvatar arranges; the touch reset
        // below runs on every aspect event.
        if ( objLoadingWaitEvent && objLoadingWaitEvent.activeInHierarchy )
        {
            objLoadingWaitEvent.SetActive(false);
    
		    if (player)
		    {
            	// Idle is restarted once loading finishes.
            	player.PlayIdleAnimation();
		    }
    
            // for other player
            if (null != objOneKeyBuy && null != player && !PlayerControl.GetInstance().IsControlPlayer(player.CharId))
            {
                //show one key buy
                objOneKeyBuy.SetActive(true);
            }
        }

        // reset player body ctrl
        ResetPlayerBodyTouchCtrl();
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    void Awake()
    {
        // Prefers a slider on this object, then one under the parent at "BGP/Back".
        rotSlider = gameObject.GetComponent<PlayerRotationSliderEvent>();

        if (rotSlider == null)
        {
            if (gameObject.transform.parent != null)
            {
                GameObject otherSide = NGUITools.FindChild(gameObject.transform.parent.gameObject, "BGP/Back");

                if (otherSide != null)
                {
                    rotSlider = otherSide.GetComponent<PlayerRotationSliderEvent>();
                }
            }
        }

        // Named children are preferred; the inspector fields avtParent and waitLoading are
        // fallbacks.
        avatarParent = NGUITools.FindChild(gameObject, "Offset");

        objLoadingWaitEvent = NGUITools.FindChild(gameObject, "Loading");

        if (avatarParent == null)
        {
            avatarParent = avtParent;
        }

        if (objLoadingWaitEvent == null)
        {
            objLoadingWaitEvent = waitLoading;
        }

        if (objLoadingWaitEvent)
        {
            objLoadingWaitEvent.SetActive(false);
        }

        objOneKeyBuy = NGUITools.FindChild(gameObject, "BuyButton");
        if (null != objOneKeyBuy)
        {
            objOneKeyBuy.SetActive(false);
        }
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    void Start()
    {
        // mStart keeps the handler from being registered twice.
        if (!mStart)
        {
            mStart = true;
            EventMgr.Instance.RegisterEvent(EEventType.UpdatePlayerAspect, OnPlayerAspectLoadOK);
        }
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    void OnEnable()
    {
        // Each time the panel is enabled the indicator and buy button are hidden and animations
        // reset.
        if (objLoadingWaitEvent)
        {
            objLoadingWaitEvent.SetActive(false);
        }

        if (null != objOneKeyBuy)
        {
            objOneKeyBuy.SetActive(false);
        }

        ResetAnimation();
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    void OnDestroy()
    {
        // Unregisters before deleting the player so no aspect event reaches a destroyed control.
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdatePlayerAspect, OnPlayerAspectLoadOK);
        DestroyPlayerDummy();
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    public void OneKeyBuy()
    {

    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    private void ResetPlayerBodyTouchCtrl()
    {
        BoxCollider[] arrCollider = null;

        if (null == player)
        {
            return;
        }

        // Passing true also collects colliders on inactive children.
        arrCollider = player.gameObject.GetComponentsInChildren<BoxCollider>(true);

        if( arrCollider == null)
            return ;

        string name;
        string strValue;
        int iValue = 0;
        PlayerBodyTouchCtrl bodyCtrl;

        for ( int i = 0 ; i < arrCollider.Length ; ++i )
        {

            if (null == arrCollider[i])
            {
                continue;
            }

            // Every collider gets a touch control, slider and button message; only those whose
            // name starts with touchCheck also get a part id and TouchPlayer.
            bodyCtrl = NGUITools.EnsureComponent<PlayerBodyTouchCtrl>(arrCollider[i].gameObject);

            name = arrCollider[i].name.ToLower();

            if (name.StartsWith(touchCheck))
            {
                strValue = name.Substring(touchCheck.Length);

                // If parsing fails iValue becomes 0, which GetPartId maps to part 1.
                int.TryParse(strValue, out iValue);

                bodyCtrl.bodyPartId = GetPartId(iValue);

                bodyCtrl.TouchPlayer = player;
            }

            // Each collider's slider points at the same player, so dragging any body part rotates
            // it.
            PlayerRotationSliderEvent slider = NGUITools.EnsureComponent<PlayerRotationSliderEvent>(arrCollider[i].gameObject);
            slider.player = player;

            UIButtonMessage buttonMsg = NGUITools.EnsureComponent<UIButtonMessage>(arrCollider[i].gameObject);
            // Messages are sent on press rather than on click.
            buttonMsg.trigger = UIButtonMessage.Trigger.OnPress;
        }
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    public void OnEnableTouch(bool bEnable)
    {
        if (null != player)
        {
            player.EnableTouchBox(bEnable);
        }
    }

    //--------------------------------------------------------------------------------
    //--------------------------------------------------------------------------------
    private int GetPartId(int partId)
    {
        // Maps 1 to 1, 2 and 3 to 2, 4 to 3; any other value, including 0, gives 1.
        int nPartId = 1;
        switch (partId)
        {
            case 1:
                {
                    nPartId = 1;
                    break;
                }
            case 2:
                {
                    nPartId = 2;
                }
                break;
            case 3:
                {
                    nPartId = 2;
                }
                break;
            case 4:
                {
                    nPartId = 3;
                }
                break;
        }

        return nPartId;
    }

    /// <summary>
    /// Current preview player, or null before RefreshAvatar creates one or after
    /// DestroyPlayerDummy.
    /// </summary>
    public DancePlayer AvatarPlayer
    {
        get { return player; }
    }

	/// <summary>
	/// Fallback avatar parent used when no "Offset" child exists.
	/// </summary>
	public GameObject avtParent;
    bool mStart = false;
    GameObject avatarParent;
    PlayerRotationSliderEvent rotSlider;

    /// <summary>
    /// Fallback loading indicator used when no "Loading" child exists.
    /// </summary>
    public GameObject waitLoading;

    /// <summary>
    /// Same instance as rotSlider.player after ChangePlayerDummy.
    /// </summary>
    DancePlayer player;
    GameObject objLoadingWaitEvent;

    GameObject objOneKeyBuy;
}
