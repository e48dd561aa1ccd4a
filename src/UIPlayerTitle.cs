/*
 * Lays out a player's overhead title in NGUI: VIP badge, sex icon, name, optional title tag and
 * guild label, arranged according to Type. Init finds any unassigned child widgets by their child
 * names, sets their pivots for the centered and right-aligned layouts, and records each widget's
 * starting local position as a baseline. Every ResetInfo overload ends in the main one, which
 * fills in text, sprites, colors and active states and then calls RefreshInfo. RefreshInfo
 * computes new positions from those baselines, using widget scales and the name's printed width,
 * and writes them back. For the locally controlled player, the name color also follows fashion
 * change events.
 */
using System;
using UnityEngine;
using IxbeLix;

/******* 全局玩家头顶信息 *******/
[AddComponentMenu("welroro/Player/PlayerTitle")]
[ExecuteInEditMode]
public class UIPlayerTitle : MonoBehaviour
{
    /// <summary>
    /// Layout mode read by Init and RefreshInfo; Free makes RefreshInfo return without moving
    /// anything. Changing it at runtime makes the next Init re-read baselines from the widgets'
    /// current positions, which RefreshInfo may already have moved.
    /// </summary>
    public EPlayerTitleType Type = EPlayerTitleType.TowLine;

    /// <summary>
    /// Widgets may be assigned in the inspector; any left null are looked up by child name in Init,
    /// and every later use checks for null, so a missing part is simply skipped.
    /// </summary>
    public UISprite sprState;       //状态
    public UISprite sprVipLevel;    //Vip等级徽章
    public UISprite sprSex;         //性别
    public UILabel labName;        //角色名称
    public GameObject TagGroup;     //称号Group
    public UILabel labTag;          //称号
    public UISprite sprTagBack;     //称号背景
	public UILabel  labGuild;		//公会
    /// <summary>
    /// Raw values from the last ResetInfo call; RefreshInfo reads Sex and VipLevel to decide which
    /// slots take space.
    /// </summary>
    private byte Sex = 0;          //性别
    private int VipLevel = 0;     //Vip等级
    private int TagId=0;          //称号ID

    /// <summary>
    /// Baseline local positions captured by Init. RefreshInfo always starts from these rather than
    /// from the current positions, so repeated refreshes do not pile up offsets.
    /// </summary>
    private Vector3 vOldStatePos = Vector3.zero;
    private Vector3 vOldVipLevelPos = Vector3.zero;
    private Vector3 vOldSexPos = Vector3.zero;
    private Vector3 vOldNamePos = Vector3.zero;
    private Vector3 vOldGuildPos = Vector3.zero;
    private Vector3 vOldTagPos = Vector3.zero;

    /// <summary>
    /// Starts as Free so the first Init runs for any other Type; with Type left at Free the guard
    /// in Init matches at once, and no lookups or baselines happen.
    /// </summary>
    private EPlayerTitleType LastType = EPlayerTitleType.Free;

    void Awake()
    {
        // Runs in the editor too because of ExecuteInEditMode, so pivots and baselines are also
        // applied while editing.
        Init();
    }

    /// <summary>
    /// Name currently shown, or empty when there is no name label.
    /// </summary>
    public string PlayerName
    {
        get
        {
            if (null != labName)
                return labName.text;
            return string.Empty;
        }
    }

    /// <summary>
    /// 获取原始UI标准位置
    /// </summary>
    void Init()
    {
        // Init only does work when Type differs from the type it last ran for, so RefreshInfo can
        // call it on every refresh.
        if (LastType == Type)
            return;
        LastType = Type;

        if (null == sprState)
            sprState = NGUITools.FindChildComponent<UISprite>(gameObject, "State");
        if (null != sprState)
        {
            vOldStatePos = sprState.transform.localPosition;
            if (EPlayerTitleType.OnlyTagCenter == Type)
                sprState.pivot = UIWidget.Pivot.Center;
            else if (EPlayerTitleType.OneLineCenter == Type)
                sprState.pivot = UIWidget.Pivot.Center;
            else if (EPlayerTitleType.OneLineRight == Type)
                sprState.pivot = UIWidget.Pivot.Right;
        }

        if (null == sprVipLevel)
            sprVipLevel = NGUITools.FindChildComponent<UISprite>(gameObject, "VipLevel");
        if (null != sprVipLevel)
        {
            // MakePixelPerfect runs before the baseline is read, so the recorded position is the
            // one after it has adjusted the widget.
            sprVipLevel.MakePixelPerfect();
            vOldVipLevelPos = sprVipLevel.transform.localPosition;
            if (EPlayerTitleType.OnlyTagCenter == Type)
                sprVipLevel.pivot = UIWidget.Pivot.Center;
            else if (EPlayerTitleType.OneLineCenter == Type)
                sprVipLevel.pivot = UIWidget.Pivot.Center;
            else if (EPlayerTitleType.OneLineRight == Type)
                sprVipLevel.pivot = UIWidget.Pivot.Right;
            // The badge starts hidden in play mode, and ResetInfo enables it only for a valid VIP
            // level; in edit mode it stays visible for layout work.
            if (Application.isPlaying)
                sprVipLevel.enabled = false;
        }

        if (null == sprSex)
            sprSex = NGUITools.FindChildComponent<UISprite>(gameObject, "Sex");
        if (null != sprSex)
        {
            vOldSexPos = sprSex.transform.localPosition;
            if (EPlayerTitleType.OnlyTagCenter == Type)
                sprSex.pivot = UIWidget.Pivot.Center;
            else if (EPlayerTitleType.OneLineCenter == Type)
                sprSex.pivot = UIWidget.Pivot.Center;
            else if (EPlayerTitleType.OneLineRight == Type)
                sprSex.pivot = UIWidget.Pivot.Right;
        }
        else
        {
            // With no sex icon, its slot falls back to the VIP baseline, which is why the VIP
            // widget is read first.
            vOldSexPos = vOldVipLevelPos;
        }

        if (null == labName)
            labName = NGUITools.FindChildComponent<UILabel>(gameObject,"Name");
        if (null != labName)
        {
            vOldNamePos = labName.transform.localPosition;
            if (EPlayerTitleType.OnlyTagCenter == Type)
                labName.pivot = UIWidget.Pivot.Center;
            else if (EPlayerTitleType.OneLineCenter == Type)
                labName.pivot = UIWidget.Pivot.Center;
            else if (EPlayerTitleType.OneLineRight == Type)
                labName.pivot = UIWidget.Pivot.Right;
        }

        if (null == TagGroup)
            TagGroup = NGUITools.FindChild(gameObject, "TagGroup");
        if (null != TagGroup)
        {
            if (null == labTag)
                labTag = NGUITools.FindChildComponent<UILabel>(TagGroup, "Tag");
            if (null != labTag)
            {
                if (EPlayerTitleType.OnlyTagCenter == Type)
                    labTag.pivot = UIWidget.Pivot.Center;
                else if (EPlayerTitleType.OneLineCenter == Type)
                    labTag.pivot = UIWidget.Pivot.Center;
                else if (EPlayerTitleType.OneLineRight == Type)
                    labTag.pivot = UIWidget.Pivot.Right;
            }

            if (null == sprTagBack)
                sprTagBack = NGUITools.FindChildComponent<UISprite>(TagGroup,"Back");
            if (null != sprTagBack)
            {
                if (EPlayerTitleType.OnlyTagCenter == Type)
                    sprTagBack.pivot = UIWidget.Pivot.Center;
                else if (EPlayerTitleType.OneLineCenter == Type)
                    sprTagBack.pivot = UIWidget.Pivot.Center;
                else if (EPlayerTitleType.OneLineRight == Type)
                    sprTagBack.pivot = UIWidget.Pivot.Right;
            }
            // The whole tag group moves as one, so only the group's position is recorded, not the
            // label's or the background's.
            vOldTagPos = TagGroup.transform.localPosition;
        }

        if (null == labGuild)
            labGuild = NGUITools.FindChildComponent<UILabel>(gameObject,"GuildName");
        if (null != labGuild)
            vOldGuildPos = labGuild.transform.localPosition;
    }

    /// <summary>
    /// 计算新位置
    /// </summary>
    void RefreshInfo()
    {
        // Makes sure widgets and baselines exist before they are read below.
        Init();

        float fStateScale, fVipLevelScale, fSexScale, fNameRealWidth, fTagBackWidth;
        Vector3 vResultVipLevelPos = vOldVipLevelPos;
        Vector3 vResultNamePos = vOldNamePos;
        Vector3 vResultSexPos = vOldSexPos;
        Vector3 vResultTagPos = vOldTagPos;
        bool bVipLevelEnable;
        bool bSexEnable;
        bool bTag;
        // Only VipLevel > 0 is checked here, not the privilege table ResetInfo uses, so a level
        // the table does not cover still reserves the VIP slot while the sprite stays disabled.
        bVipLevelEnable = sprVipLevel != null && VipLevel > 0;
        // The icon counts only when its object is active and Sex is 0 or 1; ResetInfo deactivates
        // it for other values before calling here.
        if (null != sprSex && sprSex.gameObject.activeSelf)
        {
            if (0 == Sex || 1 == Sex)
                bSexEnable = true;
            else
                bSexEnable = false;
        }
        else
        {
            bSexEnable = false;
        }
        // A tag takes space only when its group is active and its label has text.
        bTag = null != labTag && null != TagGroup && TagGroup.activeSelf && false == string.IsNullOrEmpty(labTag.text);
        // Widget widths are taken from the transform x scale. A hidden badge and an absent tag
        // count as 0, while the state and sex widths are taken whenever those widgets exist.
        fStateScale = null != sprState ? sprState.gameObject.transform.localScale.x : 0;
        fVipLevelScale = null != sprVipLevel && true == bVipLevelEnable ? sprVipLevel.gameObject.transform.localScale.x : 0;
        fSexScale = null != sprSex ? sprSex.gameObject.transform.localScale.x : 0;
        // Name width is the printed text size times the font size, divided by the label's own x
        // scale; for example realTextSize.x 4, fontSize 20 and scale 1 give 80.
        fNameRealWidth = null != labName ? (labName.realTextSize.x * labName.fontSize) / labName.transform.localScale.x : 0;        
        fTagBackWidth = null != sprTagBack && true == bTag ? sprTagBack.gameObject.transform.localScale.x : 0; 

        switch (Type)
        {
            // Items run left to right from the VIP baseline. For example, with VIP x 0, VIP scale
            // 30 and VipSpaceName 4, the sex icon goes to x 34, 2 below the VIP. A sex scale of 20
            // then puts the name at 34+20+4+1 = 59, 1.5 below the VIP, and the tag starts at 59
            // plus name width plus NameSpaceTag plus 1.
            case EPlayerTitleType.OneLine:
                if (bVipLevelEnable)
                {
                    vResultSexPos = new Vector3(vResultVipLevelPos.x + fVipLevelScale + GlobalScriptInstanceMgr.Instance.UISetting.VipSpaceName, vResultVipLevelPos.y - 2, vOldSexPos.z);
                }
                else
                {
                    // Without a badge, the sex slot takes the VIP x and keeps its own baseline y.
                    vResultSexPos = new Vector3(vResultVipLevelPos.x, vResultSexPos.y, vResultSexPos.z);
                }
                if (bSexEnable)
                {
                    vResultNamePos = new Vector3(vResultSexPos.x + fSexScale + GlobalScriptInstanceMgr.Instance.UISetting.VipSpaceName + 1, vResultVipLevelPos.y - 1.5f, vResultNamePos.z);
                }
                else
                {
                    vResultNamePos = new Vector3(vResultSexPos.x, vResultNamePos.y, vResultNamePos.z);
                }
                if (bTag)
                {
                    vResultTagPos = new Vector3(vResultNamePos.x + fNameRealWidth + GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag + 1, vResultNamePos.y - 1, vOldTagPos.z);
                }
                break;

            // Fixed layout: the sex slot sits at the VIP x, and the name always leaves room for
            // the sex icon, whether or not it is shown.
            case EPlayerTitleType.TowLineFixed:
                vResultSexPos = new Vector3(vResultVipLevelPos.x, vResultSexPos.y, vOldSexPos.z);
                vResultNamePos = new Vector3(vResultSexPos.x + fSexScale + GlobalScriptInstanceMgr.Instance.UISetting.VipSpaceName + 1, vResultSexPos.y, vResultNamePos.z);
                if (bTag)
                {
                    vResultTagPos = new Vector3(vResultNamePos.x + fNameRealWidth + GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag + 1, vResultNamePos.y, vOldTagPos.z);                    
                }
                break;

            case EPlayerTitleType.TowLineCenter:
                if (bVipLevelEnable)
                {
                    vResultSexPos = new Vector3(vResultVipLevelPos.x, vResultSexPos.y, vOldSexPos.z);
                }
                else
                {
                    // Without a badge, the sex slot moves to y = (VIP y - sex y) / 2; for example
                    // VIP y 10 and sex y -10 give y 10.
                    vResultSexPos = new Vector3(vResultVipLevelPos.x, (vResultVipLevelPos.y - vOldSexPos.y) / 2, vOldSexPos.z);
                }
                if (bSexEnable)
                {
                    vResultNamePos = new Vector3(vResultSexPos.x + fSexScale + GlobalScriptInstanceMgr.Instance.UISetting.VipSpaceName + 1, vResultSexPos.y, vResultNamePos.z);
                }
                else
                {
                    // Without a sex icon, the name takes the VIP x and the same y formula, whether
                    // or not the badge is shown.
                    vResultNamePos = new Vector3(vResultVipLevelPos.x, (vResultVipLevelPos.y - vOldSexPos.y) / 2, vResultNamePos.z);
                }
                if (bTag)
                {
                    vResultTagPos = new Vector3(vResultNamePos.x + fNameRealWidth + GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag + 1, vResultNamePos.y - 1, vOldTagPos.z);
                }
                break;

            // Only the tag moves. Its center goes half the name width, plus half the tag
            // background width, plus NameSpaceTag from the name's x, which suits the center pivots
            // set in Init. For example, name x 0, name width 80, tag width 60 and NameSpaceTag 5
            // give tag x 75.
            case EPlayerTitleType.OnlyTagCenter:
                if (bTag)
                {
                    vResultTagPos = new Vector3(vResultNamePos.x + fNameRealWidth / 2 + fTagBackWidth / 2 + GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag, vOldTagPos.y, vOldTagPos.z);
                }
                break;

            // With a state sprite, the badge shifts right past it to state x + state scale +
            // VipSpaceName + 1, and the sex slot sits 2 units right of the state x. Without one,
            // this case follows the TowLine rules.
            case EPlayerTitleType.StateTowLine:
                if (null != sprState)
                {
                    vResultVipLevelPos = new Vector3(vOldStatePos.x + fStateScale + GlobalScriptInstanceMgr.Instance.UISetting.VipSpaceName + 1, vOldVipLevelPos.y, vOldVipLevelPos.z);
                    vResultSexPos = new Vector3(vOldStatePos.x + 2, vResultSexPos.y, vOldSexPos.z);
                }
                else if (bVipLevelEnable)
                {
                    vResultSexPos = new Vector3(vResultVipLevelPos.x, vResultSexPos.y, vOldSexPos.z);
                }
                else
                {
                    vResultSexPos = vResultVipLevelPos;
                    vResultSexPos.z = vOldSexPos.z;
                }
                if (bSexEnable)
                {
                    vResultNamePos = new Vector3(vResultSexPos.x + fSexScale + GlobalScriptInstanceMgr.Instance.UISetting.VipSpaceName + 1, vResultSexPos.y, vResultNamePos.z);
                }
                else
                {
                    // With no sex icon, the name takes the VIP x, which in the state branch is the
                    // shifted badge x.
                    vResultNamePos = new Vector3(vResultVipLevelPos.x, vResultNamePos.y, vResultNamePos.z);
                }
                if (bTag)
                {
                    vResultTagPos = new Vector3(vResultNamePos.x + fNameRealWidth + GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag + 1, vResultNamePos.y - 1, vOldTagPos.z);
                }
                break;

            // Default two-line layout: the sex slot sits at the VIP x, or at the full VIP baseline
            // without a badge. The name follows the sex icon when it is shown, and the tag follows
            // the name, 1 unit lower.
            case EPlayerTitleType.TowLine:
                if (bVipLevelEnable)
                {
                    vResultSexPos = new Vector3(vResultVipLevelPos.x, vResultSexPos.y, vOldSexPos.z);
                }
                else
                {
                    // Copies the whole VIP position but keeps the sex slot's own depth.
                    vResultSexPos = vResultVipLevelPos;
                    vResultSexPos.z = vOldSexPos.z;
                }
                if (bSexEnable)
                {
                    vResultNamePos = new Vector3(vResultSexPos.x + fSexScale + GlobalScriptInstanceMgr.Instance.UISetting.VipSpaceName + 1, vResultSexPos.y, vResultNamePos.z);
                }
                else
                {
                    vResultNamePos = new Vector3(vResultVipLevelPos.x, vResultNamePos.y, vResultNamePos.z);
                }
                if (bTag)
                {
                    vResultTagPos = new Vector3(vResultNamePos.x + fNameRealWidth + GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag + 1, vResultNamePos.y - 1, vOldTagPos.z);
                }
                break;

            // Centers the row around x 0 with center pivots: the name shifts by half the
            // difference between the badge and tag widths, then the badge and tag are placed
            // outward from it. For example, badge 30 and no tag put the name at x 15; with name
            // width 80 and VipSpaceName 4, the badge x is 15-40-15-4 = -44.
            case EPlayerTitleType.OneLineCenter:
                vResultNamePos = new Vector3((fVipLevelScale - fTagBackWidth) / 2, vResultNamePos.y, vResultNamePos.z);
                vResultVipLevelPos = new Vector3(vResultNamePos.x - fNameRealWidth / 2 - fVipLevelScale / 2 - GlobalScriptInstanceMgr.Instance.UISetting.VipSpaceName, vResultVipLevelPos.y, vResultVipLevelPos.z);
                vResultTagPos = new Vector3(vResultNamePos.x + fNameRealWidth / 2 + fTagBackWidth / 2 + GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag, vOldTagPos.y, vOldTagPos.z);
                break;

            // Right-aligned to the tag baseline: the name ends NameSpaceTag left of the tag, or
            // takes the tag's x when there is no tag. The badge then sits NameSpaceTag plus its
            // own width left of the name, and the sex slot stays at its baseline.
            case EPlayerTitleType.OneLineRight:
                if (bTag)
                {
                    vResultNamePos = new Vector3(vResultTagPos.x - fNameRealWidth - GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag, vResultNamePos.y, vResultNamePos.z);
                }
                else
                {
                    vResultNamePos = new Vector3(vResultTagPos.x, vResultNamePos.y, vResultNamePos.z);
                }
                if (bVipLevelEnable)
                {
                    vResultVipLevelPos = new Vector3(vResultNamePos.x - GlobalScriptInstanceMgr.Instance.UISetting.NameSpaceTag - fVipLevelScale, vResultVipLevelPos.y, vResultVipLevelPos.z);
                }
                break;

            case EPlayerTitleType.Free:
                // Free returns before anything is written, so the positions and the tag effect
                // alpha are left as they are.
                return;
                
            default:
                break;
        }

        // Positions are written only for widgets that exist; a widget the layout did not move gets
        // its baseline back.
        if (null != sprVipLevel)
        {
            sprVipLevel.transform.localPosition = vResultVipLevelPos;
        }
        if (null != sprSex)
        {
            sprSex.transform.localPosition = vResultSexPos;
        }
        if (null != labName)
        {
            labName.transform.localPosition = vResultNamePos;
        }
        if (null != TagGroup)
        {
            TagGroup.transform.localPosition = vResultTagPos;
        }
        if (null != labTag)
        {
            // Keeps the tag's effect color but sets its alpha to 0.78.
            labTag.effectColor = new Color(labTag.effectColor.r, labTag.effectColor.g, labTag.effectColor.b,0.78f);
        }
    }
    /// <summary>
    /// Handler for FashionSelf events, registered in ResetInfo. The parameter must be a boxed int
    /// fashion id, which is used to recolor the name label.
    /// </summary>
    public void updateFashion(object objParam)
    {
        FashionCenterMgr.GetInstance().ShowPlayerNameColor(labName,(int)objParam,"Name");
    }
    /// <summary>
    /// 重置
    /// </summary>
    public void ResetInfo(string szName, byte bSex, int iVipLvl, int iTagId,string szGuildName, int fashionID=-1)
    {
        string strVip;
        bool bVipEnable = false;
        bool bTagEnable = false;

        // The controlled player is matched by name. For that player, its own current style for
        // slot 0 replaces the passed id, and the title subscribes to FashionSelf so later changes
        // recolor the name. Any other name unsubscribes this handler.
        if (PlayerControl.GetInstance().ControlPlayer != null && PlayerControl.GetInstance().ControlPlayer.PlayerName == szName)
        {
            fashionID = FashionCenterMgr.GetInstance().getStyleUsingID(0);
            EventMgr.Instance.RegisterEvent(EEventType.FashionSelf, updateFashion);
        }
        else
            EventMgr.Instance.UnRegisterEvent(EEventType.FashionSelf, updateFashion);
        Sex = bSex;
        VipLevel = iVipLvl;
        TagId = iTagId;

        if (null != labName)
        {
            labName.text = szName;
            // A zero or negative fashion id means no fashion, and the name gets the configured
            // PlayerName label style instead.
            if (fashionID <= 0)
            {
                var cfg = GlobalScriptInstanceMgr.Instance.UISetting;

                FashionCenterMgr.GetInstance().ShowPlayerNameColor(labName,
                        cfg.GetLabelColor(UILabel.LabelStyle.PlayerName),
                        cfg.GetLabelGradient(UILabel.LabelStyle.PlayerName),
                        cfg.GetLabelColorTop(UILabel.LabelStyle.PlayerName),
                        cfg.GetLabelColorBottom(UILabel.LabelStyle.PlayerName),
                        cfg.GetLabelEffect(UILabel.LabelStyle.PlayerName),
                        cfg.GetLabelEffectColor(UILabel.LabelStyle.PlayerName),
                        cfg.GetLabelEffectDistance(UILabel.LabelStyle.PlayerName));
            }
            else
                FashionCenterMgr.GetInstance().ShowPlayerNameColor(labName,fashionID,"Name");
        }

        if (null != sprVipLevel)
        {
            strVip = "VIP0";
            // The badge shows only when the privilege table exists, the level is positive and the
            // table has at least that many entries; for example, level 3 with 5 entries gives
            // sprite VIP3. Otherwise the sprite is VIP0 and its component is disabled, and the
            // object's active state is left unchanged.
            if (DataLoader.GetInstance().mVipPrevilegeMap.VVIPPrivilege != null && VipLevel > 0 && DataLoader.GetInstance().mVipPrevilegeMap.VVIPPrivilege.Count >= VipLevel)
            {
                strVip = "VIP" + VipLevel.ToString();
                sprVipLevel.gameObject.SetActive(true);
                bVipEnable = true;
            }

            sprVipLevel.spriteName = strVip;
            sprVipLevel.FixSpriteSize();
            sprVipLevel.enabled = bVipEnable;
        }
        if (null != sprSex)
        {
            // 0 shows the male icon and 1 the female icon. Any other value, such as the 2 used for
            // the system channel, deactivates the icon so RefreshInfo gives it no space.
            if (0 == bSex)
            {
                sprSex.gameObject.SetActive(true);
                sprSex.spriteName = "Common-MaleIcon";
            }
            else if (1 == bSex)
            {
                sprSex.gameObject.SetActive(true);
                sprSex.spriteName = "Common-FemaleIcon";
            }
            else            
            {
                sprSex.gameObject.SetActive(false);
                sprSex.spriteName = "Chat-AVoice1";
            }
        }   

        // 是否显示Tag
        PlayerTag Tag = DataLoader.GetInstance().GetPlayerTag(TagId);
        // The tag is shown only when the lookup finds an entry, and its text and colors come from
        // that entry. Otherwise the group is hidden, which RefreshInfo reads through activeSelf.
        if (null != Tag)
        {
            bTagEnable = true;
            if (null != labTag)
            {
                labTag.text = Tag.Word;
                labTag.color = NGUITools.ParseColor(Tag.FontColor,0);
            }
            if (null != sprTagBack)
            {
                sprTagBack.color = NGUITools.ParseColor(Tag.BgColor,0);
            }
        }
        if (null != TagGroup)
        {
            TagGroup.SetActive(bTagEnable);
        }

        if (null != labGuild)
        {
            // A null guild name is shown as empty text; the layout never moves the guild label.
            if (null == szGuildName)
                szGuildName = string.Empty;

            labGuild.text = szGuildName;            
        }

        // Layout must run last, after the text, sprites and active states above, because
        // RefreshInfo measures and tests them.
        RefreshInfo();
        return;
    }

    /// <summary>
    /// 重置信息
    /// </summary>
    /// <param name="PlayerInfo">玩家信息</param>
    public void ResetInfo(PlayerBaseInfo PlayerInfo)
    {
        // -1 means no fashion, which gives the default name style.
        int fashionID = -1;
        if (null != PlayerInfo)
        {
        
            if (PlayerInfo.BaseFashionIds != null)
            {
                // Takes the id stored under key 0 in BaseFashionIds, if that key is present.
                foreach (byte id in PlayerInfo.BaseFashionIds.Keys)
                {
                    if (id == 0)
                    {
                        fashionID = PlayerInfo.BaseFashionIds[id];
                        break;
                    }
                    
                }
            }

            ResetInfo(PlayerInfo.Name, PlayerInfo.Sex, PlayerInfo.VipLevel, PlayerInfo.TagId, PlayerInfo.GuildName,fashionID);
        }
        else
        {
            // A null record clears the title; Sex 0 still shows the male icon.
            ResetInfo(string.Empty, 0, 0, 0, string.Empty);
        }
        return;
    }

    /// <summary>
    /// 重新设置名片信息
    /// </summary>
    public void ResetInfo(BusinessCardInfo CardInfo)
    {
        int fashionID = -1;
        if (null != CardInfo)
        {
            if(CardInfo.CardFashionIds!=null)
            {
                // Each stored value is converted by longTo2int and looked up, and values with no
                // match are skipped. The loop does not stop at the first hit, so the last Style 0
                // match in enumeration order wins.
                foreach (byte id in CardInfo.CardFashionIds.Keys)
                {
                    FashionCenter fashion = DataLoader.GetInstance().GetFashionCenter(FashionCenterMgr.longTo2int(CardInfo.CardFashionIds[id]));
                    if (fashion == null)
                        continue;
                    if (fashion.Style == 0)
                    {
                        fashionID = fashion.ID;
                    }
                }
            }
            ResetInfo(CardInfo.Name, CardInfo.Sex, CardInfo.VipLevel, CardInfo.TagId, CardInfo.GuildName,fashionID);
        }
        else
        {
            ResetInfo(string.Empty, 0, 0, 0, string.Empty);
        }
        return;
    }

    /// <summary>
    /// 重新设置投影信息
    /// </summary>
    /// <param name="CardInfo"></param>
    public void ResetInfo(SimpleBusinessCardInfo CardInfo)
    {
        int fashionID = -1;
        if (null != CardInfo)
        {
            if(CardInfo.CardFashionIds!=null)
            {
                // Same fashion selection as the BusinessCardInfo overload: the last Style 0 match
                // found wins.
                foreach (byte id in CardInfo.CardFashionIds.Keys)
                {
                    FashionCenter fashion = DataLoader.GetInstance().GetFashionCenter(FashionCenterMgr.longTo2int(CardInfo.CardFashionIds[id]));
                    if (fashion == null)
                        continue;
                    if (fashion.Style == 0)
                    {
                        fashionID = fashion.ID;
                    }
                }
            }
            ResetInfo(CardInfo.Name, CardInfo.Sex, CardInfo.VipLevel, CardInfo.TagId, CardInfo.GuildName,fashionID);
        }
        else
        {
            ResetInfo(string.Empty, 0, 0, 0, string.Empty);
        }
    }

    /// <summary>
    /// 重置系统频道信息
    /// </summary>
    public void ResetSystemChennelInfo()
    {
        // Shows the localized system channel name with Sex 2, so there is no sex icon, no VIP, tag
        // id 0 and no guild. The name gets the default style unless it equals the controlled
        // player's name.
        ResetInfo(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CHAT_SYSTEM_CHANNEL_NAME), 2, 0, 0, string.Empty);
    }
}
