/*
 * Keeps the state behind the in-game shop screen: a lazily created singleton holds the current
 * category path, sort, sex and opening purpose, a preview dancer, and a cart of try-on items with
 * at most one entry per body part. OpenMallUI opens the shop UI and requests the mall version, and
 * InitData then snapshots the bag equips, resets the state and builds the preview player.
 * Selecting items dresses the preview, updates the cart and records each worn piece in
 * currentCopyPlayerPutOnID. Category changes run SelectLv1 to SelectLv2 to SelectLv3 to
 * UpdateSelect, which fire events for the UI, and MakeKey and FillQueryMallParam pack the same
 * selection. After a purchase, AddAvatar stores the bought items, and CheckPutOnAvatarIDInBuyBack
 * matches them against the try-on list to build a wardrobe change; that step expects cloneAvatar
 * to have been set by InitData.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using IxbeLix;
using System.Linq;

public class Mall
{
    /// <summary>
    /// Created on first access through Instance and never replaced afterwards.
    /// </summary>
    private static Mall s_Instance;

    private MallItem  m_SelectedMallItem;//当前预览的商品
    /// <summary>
    /// Sex of the preview model and of mall queries. ChangeSex toggles it between 0 and 1, and
    /// SetMallSex mirrors it into ShoppingCart.
    /// </summary>
    private int m_nMallSex;
   
    
    /// <summary>
    /// Shopping is the default and ClearData restores it. Donate makes ResetData start at first
    /// category 2, and makes CreatePlayer dress the preview as the gift recipient.
    /// </summary>
    private EShopUsage m_eShopUsage;    // 商城打开时的用途

    // 商品分类
    private int m_nLv1Type;
    /// <summary>
    /// When this equals 4, SelectLv3 also resets both sort fields.
    /// </summary>
    private int m_nLv2Type;
    private int m_nLv3Type;
    /// <summary>
    /// A change here triggers a full UpdateSelect, while a change to m_nSortIndex only refreshes
    /// the style label.
    /// </summary>
    private int m_nSortType;
    private int m_nSortIndex;


    //玩家类
    private DancePlayer m_ShopPlayer = null;
    //商城拿着玩家
    private PlayerControl m_PlayerControl = PlayerControl.GetInstance();

    /// <summary>
    /// Cart of avatar mall items. AddPayingItem keeps at most one entry per body part, so a removal
    /// by part only needs to find the first match.
    /// </summary>
    private List<MallItem> m_lstPayingAvatar = new List<MallItem>();
    /// <summary>
    /// Filled by SetLv3 each time a second category is chosen. For the filled categories, index 0
    /// is ALL.
    /// </summary>
    private List<EThirdCategory> m_lstLv3 = new List<EThirdCategory>();

    private int m_nShowSmallPage = 0;            // 当前显示页
    /// <summary>
    /// Set back to -1 by ResetData and ChangeSex.
    /// </summary>
    private long m_lLastKey = -1;
    private short m_iVersion = -2000;
    /// <summary>
    /// Base avatars of the equips the preview player was built with. GetBaseAvatarFormEquip uses
    /// them to put back the original piece when a tried-on item is taken off.
    /// </summary>
    private List<BaseAvatar> m_lstCopyAvatar = new List<BaseAvatar>();

    private EValidTimeType  m_eBuyType = EValidTimeType.FOREVER; //默认永久

    /// <summary>
    /// Taken from FreeIbBuyRefreshTime of the mall version message in ReceiverDesCriptAndTime.
    /// </summary>
    private string m_refreshBindTimes = string.Empty;

    /// <summary>
    /// 是否打开领取时装UI
    /// </summary>
    public bool BOpenWardUI=false;

    public bool isShowGiftShoppingCart = false;

    /// <summary>
    /// Must be true for SendChangeAvatar to send anything.
    /// </summary>
    public bool isStoreCurrentAvatar = false;
    /// <summary>
    /// 存储玩家换装使用的Avatar
    /// </summary>
    public List<AvatarItem> currentCopyPlayerPutOnID = null;

    //玩家购买成功后的Avatar
    public List<AvatarItem> currentBuyAvatarID = null;
    /// <summary>
    /// 用于存储玩家身上Avatar的副本
    /// </summary>
    public AvatarItem[] cloneAvatar = null;


    public static Mall Instance
    {
        // Lazy creation on first read. There is no locking, so the first access decides the single
        // instance.
        get { if (null == s_Instance) s_Instance = new Mall(); return Mall.s_Instance; }
    }

    public string GetRefreshBindBuyTimes()
    {
        return m_refreshBindTimes;
    }

    public EValidTimeType GetBuyType()
    {
        return m_eBuyType;
    }

    //当前页
    public int GetShowSmallPage() { return m_nShowSmallPage; }

    public List<EThirdCategory> GetLv3List() { return m_lstLv3; } 

    public EShopUsage GetShopUsage() { return m_eShopUsage; }

    public int GetLv3Type() { return m_nLv3Type; }
    public int GetLv2Type() { return m_nLv2Type; }
    public int GetLv1Type() { return m_nLv1Type; }

    public int GetSortType() { return m_nSortType; }
    public int GetSortIndex() { return m_nSortIndex; }

    public DancePlayer GetShopPlayer() { return m_ShopPlayer; }

    //返回购物车物品列表长度
    public int GetPayingAvatarListCount()
    {
        // Returns 0 rather than failing if the list is ever null.
        if (null != m_lstPayingAvatar) return m_lstPayingAvatar.Count; return 0;
    }

    //返回购物车物品列表
    public List<MallItem> GetPayingAvatarList()
    {
        // Returns the live cart list, not a copy, so callers that change it change Mall's cart.
        if (null != m_lstPayingAvatar) return m_lstPayingAvatar; return null;
    }

    //返回当前预览的商品
    public MallItem GetSelectedMallItem()
    {
        return m_SelectedMallItem;
    }

    public int GetMallSex() { return m_nMallSex; }

    //设置购买类型
    public void SetBuyType(EValidTimeType eType)
    {
        m_eBuyType = eType;
    }

    public void SetMallSex(int iSex)
    {
        // Writes both places so that ShoppingCart and the mall agree on sex.
        ShoppingCart.Instance.M_Sex = iSex;
        m_nMallSex = iSex;
    }

    /// <summary>
    /// 商城是否购买过历史道具，用来判断是否更换身上时装
    /// </summary>
    public bool isHasThisItem = false;
    /// <summary>
    /// Caches the result in isHasThisItem, which ChangeAwartar reads later to decide whether to
    /// prune cart parts. The answer therefore holds until the next call.
    /// </summary>
    public bool CheckIsHasThisItem(MallItem item)
    {
        this.isHasThisItem = m_lstPayingAvatar.Contains(item);
        return isHasThisItem;
    }

    /// <summary>
    /// 缓存主界面玩家数据
    /// </summary>
    public void InitData()
    {
        // The bag snapshot is taken before ResetData touches the controlled player, so cloneAvatar
        // holds the equips as they were when the shop opened.
        cloneAvatar = Bag.Instance.CloneEquips();
        ResetData(); //重置商城玩家设置
        CreatePlayer(GetMallSex());
        // Fired after CreatePlayer, so listeners see both the final sex and the new preview
        // player.
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSex);
    }

    //重置商城玩家设置
    public void ResetData()
    {
        if (m_lstLv3 != null)
        {
            m_lstLv3.Clear();
        }

        // The controlled player's avatar is reset everywhere except inside the spring area of the
        // ground room.
        if (!GroundRoom.GetInstance().IsSelfInSpringArea())
            m_PlayerControl.ResetAvatar();

        DestroyPlayer();

        // Also resets ShoppingCart, not just the local cart list.
        ClearPayingItem();

        m_SelectedMallItem = null;
        // Only plain shopping makes the preview follow the controlled player's sex. Donate and
        // Wishing keep whatever sex was set before.
        if ( EShopUsage.Shopping == GetShopUsage())
        {
            SetMallSex(m_PlayerControl.GetControlPlayerSex());
        }

        // Donate opens on first category 2, and every other usage opens on category 0.
        if (GetShopUsage() == EShopUsage.Donate)
        {
            m_nLv1Type = 2;
        }
        else
        {
            m_nLv1Type = 0;
        }
        m_nLv2Type = 0;

        m_nLv3Type = 0;
        m_nSortType = 0;
        m_nSortIndex = 0;
        m_nShowSmallPage = 0;
        // -1 clears the cached key so the next query starts fresh.
        m_lLastKey = -1;
    }


    //关闭商城清除数据
    public void ClearData()
    {
        // Does not clear the cart or the category fields; ResetData does that on the next
        // InitData.
        m_eShopUsage = EShopUsage.Shopping;
        cloneAvatar = null;
    }

    public void OpenMallUI()
    {
        OpenMallUI(EShopUsage.Shopping);
    }

    public void OpenMallUI(EShopUsage usage)
    {
        // With the Market switch off, nothing changes, including the usage.
        if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Market, true))
        {
            return;
        }

        m_eShopUsage = usage;

        EMainStageIndex eStageIndex = MusicDanceMain.GetInstance().SELECTED_SEX == 0 ? EMainStageIndex.Boy : EMainStageIndex.Girl;

        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ESHOP, GUIBase.EUIShowType.Main);

        // Registers Return as the callback for the shared back control.
        PublicUIMgr.Instance.SetPublicUIParam(Return);

        //每次进入商店，都要打开版本查询
        CommonDataCache.GetMallInstance().Send_QueryMallVersionMsg(false);
    }


    /// <summary>
    /// 返回回调
    /// </summary>
    public void Return()
    {
        // The checks run in a fixed priority: invite room, ground room, lottery, fruit slots, and
        // then usage. The first match wins.
        if (MatchRoom.Instance.InInviteRoom)
        {
            DynamicUI.GetInstance().ReturnToRootUI();
            return;
        }

        if (GroundRoom.GetInstance().IsInGroundRoom())
        {
            DynamicUI.GetInstance().ReturnToRootUI();
            return;
        }

        //幸运抽奖
        if (LotteryMgr.Instance.BOpenMallUI)
        {
            DynamicUI.GetInstance().DestroyAllUI();
            // The flag is cleared before the lottery UI reopens, so a later return from the mall
            // takes the normal path.
            LotteryMgr.Instance.BOpenMallUI = false;
            LotteryMgr.Instance.RamdonItemOpenLotteryUI();
            return;
        }

        if (FruitSlotsMgr.Instance.BOpenMallUI)
        {
            DynamicUI.GetInstance().DestroyAllUI();
            FruitSlotsMgr.Instance.BOpenMallUI = false;
            FruitSlotsMgr.Instance.RandomUseSlotItemOpenUI();
        }
        else
        {
            if (GetShopUsage() == EShopUsage.Donate)
            {
                // A donate shop was opened on top of another UI, so only the shop is closed
                // instead of returning to the root.
                DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ESHOP);
            }
            else
            {   
                DynamicUI.GetInstance().ReturnToRootUI();
            }
        }
    }

    //创建显示时装玩家
    private void CreatePlayer(int nSex)
    {
        // Without a controlled player this returns before DestroyPlayer, so any existing preview
        // stays as it is.
        if (null == m_PlayerControl.ControlPlayer)
            return;

        int nModelId = 0;
        // 52 slots indexed by EAvatarParts, so each part holds at most one equip.
        AvatarEquip[] plAvatarEquip = new AvatarEquip[52];
        for (int i = 0; i < 52; ++i)
            plAvatarEquip[i] = new AvatarEquip();

        DestroyPlayer();

        long lCharID = 0;
        byte bSex = 0;
        string szName = string.Empty;
        string szHeadIconId = string.Empty;
        List<BadgeInfo> badgeList = null;

        //使用数据包中的玩家时装物品 作为默认展现给玩家
        if (GetShopUsage() == EShopUsage.Donate)
        {
            // 赠送礼物选人界面，赠送时装装扮
            PresentSystem.PresentReciverInfo info = PresentSystem.Instance.presentReciverInfo;
            // A recipient with an avatar list is dressed part by part. A piece whose template is
            // unknown is skipped, and a later piece on the same part overwrites an earlier one.
            if (info != null && info._avatarList != null)
            {
                lCharID = info.charId;
                bSex = info.sex;
                szName = info.name;
                nModelId = info.iModelId;
                szHeadIconId = info.headIconId;
                badgeList = info.PutOnBadges;
                foreach (AvatarEquip e in info._avatarList)
                {
                    if (e == null) continue;
                    BaseAvatar BaseItemShow = DataLoader.GetInstance().GetBaseAvatar(e.nAvatarID);
                    if (BaseItemShow != null)
                    {
                        plAvatarEquip[(int)BaseItemShow.ePart] = e;
                    }
                }
            }
            else
            {
                if (info != null)
                {
                    lCharID = info.charId;
                    bSex = info.sex;
                    szName = info.name;
                    szHeadIconId = info.headIconId;
                    nModelId = info.iModelId;
                }
                // The recipient's identity is kept, but the outfit becomes a random default for
                // the mall sex, and nModelId is replaced through ref.
                plAvatarEquip = OfflinePlay.GetInstance().RandDefaultModel(GetMallSex(), ref nModelId);
            }
        }
        else
        {
            bSex = (byte)nSex;
            // The controlled player's real outfit, model and badges appear only when the mall sex
            // matches their own. Otherwise a random default model is used, with CharId 0 and an
            // empty name.
            if (nSex == m_PlayerControl.GetControlPlayerSex())
            {
                nModelId = m_PlayerControl.ControlPlayer.ModelId;
                plAvatarEquip = Bag.Instance.GetAvatarEquip();
                lCharID = m_PlayerControl.ControlPlayer.CharId;
                badgeList = m_PlayerControl.ControlPlayer.badgeList;
            }

            else
            {
                plAvatarEquip = OfflinePlay.GetInstance().RandDefaultModel(GetMallSex(), ref nModelId);
                badgeList = null;
            }
        }

        //用于后面判断玩家是否输出
        m_lstCopyAvatar.Clear();
        // Entries that are null, have id 0 or have an unknown template are left out, so every
        // entry of m_lstCopyAvatar has a base avatar.
        foreach (AvatarEquip equip in plAvatarEquip)
        {
            if (equip == null)
                continue;
            if(equip.nAvatarID==0)
                continue;
            BaseAvatar equipBase = DataLoader.GetInstance().GetBaseAvatar(equip.nAvatarID);
            if (equipBase == null)
                continue;
            m_lstCopyAvatar.Add(equipBase);
        }

        // The model is created with the mall sex, while the PlayerSex set below comes from nSex or
        // the recipient.
        m_ShopPlayer = m_PlayerControl.CreateShopPlayer((short)nModelId, (byte)GetMallSex(), GlobalFunction.ChangeFaceToDefaule(plAvatarEquip), badgeList);

        if (null != m_ShopPlayer)
        {
            m_ShopPlayer.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.ESHOP, 1));

            m_ShopPlayer.CharId = lCharID;
            m_ShopPlayer.PlayerSex = bSex;

            m_ShopPlayer.PlayerName = szName;
            m_ShopPlayer.HeadIconId = szHeadIconId;
            m_ShopPlayer.PlayIdleAnimation();
        }

        // Fired even if CreateShopPlayer returned null.
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdatePlayer);
        
    }

    /// <summary>
    /// Returns the first copied avatar on the given part, or null if the preview was built without
    /// a piece there.
    /// </summary>
    public BaseAvatar GetBaseAvatarFormEquip(EAvatarParts Type)
    {
        foreach(BaseAvatar item in m_lstCopyAvatar)
        {
            if (item == null)
                continue;
            if (item.ePart == Type)
                return item;
        }

        return null;
    }


    //析构玩家
    private void DestroyPlayer()
    {
        // Repeat calls are harmless because the field is nulled after deletion.
        if (null == m_ShopPlayer) return;

        m_PlayerControl.DeletePlayerObject(m_ShopPlayer);
        m_ShopPlayer = null;
    }

    // 选中物品列表中的物品
    public void OnSelectItem(MallItem _Item)
    {
        // Selecting the same item twice takes it off again. For example, clicking hat H once wears
        // H and adds it to the cart, and clicking H again restores the original hat (or clears the
        // part) and removes H from the cart.
        if (null == _Item) return;
        bool bEquiped = false;

        if (m_SelectedMallItem == _Item)
        {
            bEquiped = true;
        }

        if (_Item.ItemType == (byte)EMallItemType.ITEM_TYPE_AVATAR)
        {
            BaseAvatar _BaseAvatar = DataLoader.GetInstance().GetBaseAvatar(_Item.ItemId);
            if (null == _BaseAvatar) return;

            //如果已经穿戴  就要脱掉 (双击脱掉穿戴的商品)
            if (bEquiped)
            {
                m_SelectedMallItem = null;
                var typeAvatarItem = GetBaseAvatarFormEquip(_BaseAvatar.ePart);
                // No original piece on this part, so the part is emptied on the preview.
                if (null == typeAvatarItem) // 如果玩家身体的这个部位没有装备物品，脱掉表示清楚该部位
                {
                    m_PlayerControl.TakeOffAvatar(m_ShopPlayer, _BaseAvatar.ePart);
                }
                else // 如果玩家身体的这个部位有物品，脱掉表示换回身上原有的物品
                {
                    ChangeAwartar(typeAvatarItem, true);
                }

                DelPayingItem(_Item);
                return;
            }
            
            //穿上
            m_SelectedMallItem = _Item;
            // Dressing happens before the cart add, so parts that ChangeAwartar prunes from the
            // cart cannot include the item added next.
            ChangeAwartar(_BaseAvatar, false);
            AddPayingItem(_Item, _BaseAvatar);
            return;
        }

        // Titles and plain items only become the selection. They never change the preview or the
        // cart, and other item types are ignored.
        if (_Item.ItemType == (byte)EMallItemType.ITEM_TYPE_TITLE || _Item.ItemType == (byte)EMallItemType.Item)
        {
            m_SelectedMallItem = _Item;
        }
    }

    /// <summary>
    /// 试穿指定时装
    /// </summary>
    /// <param name="Avatar"></param>
    public void ChangeAwartar(BaseAvatar Avatar,bool bEquiped=false)
    {
        // Does nothing until a preview player exists.
        if (null == Avatar) return;
        if (null == m_ShopPlayer) return;

        int isDiyMask = 0;
        //改变身体部位数据
        AvatarDiyArea bodyDiyData = null;
        AvatarItem avatarItem = null;
        AvatarDiyEquipSpecialEffects specilDiyDate = null;
        // A restore of an original piece takes its colour and effect DIY data from the bag item. A
        // fresh try-on wears the base avatar with no DIY data.
        if(bEquiped)
        {
            avatarItem = Bag.Instance.GetEquipItem(Avatar.nId);
            if (avatarItem != null)
            {
                bodyDiyData = avatarItem.colorDiyData;
                specilDiyDate = avatarItem.evoDiyData;
            }
        }

        // The returned mask is checked below to decide whether to show the asset-loading
        // indicator.
        isDiyMask = m_PlayerControl.PutOnAvatar(m_ShopPlayer, Avatar.nId, bodyDiyData, specilDiyDate);

        AvatarItem newItem = new AvatarItem()
        {
            AvatarBase = Avatar
        };
        // If a restore finds no bag item, item is null and ChangeAvatarItem leaves the try-on list
        // unchanged.
        AvatarItem item = bEquiped ? avatarItem : newItem;        
        ChangeAvatarItem(ref this.currentCopyPlayerPutOnID, item);

        // Parts that the preview reports as taken off by this change lose their cart entries,
        // unless CheckIsHasThisItem last found the item already in the cart.
        if (!isHasThisItem)
        {
            //获取要脱掉的部位
            List<int> takeOffParts = m_ShopPlayer.GetAvatarChangeTakeOff();
            //脱掉
            for (int i = 0; i < takeOffParts.Count; i++)
            {
                BaseAvatar bodyAvatar = DataLoader.GetInstance().GetBaseAvatar(takeOffParts[i]);
                if (bodyAvatar == null)
                    continue;                

                DelPayingItem(bodyAvatar.ePart);
            }
        }

        // Load progress is reset before the change animation starts.
        m_ShopPlayer.LoadAspectProgress = 0f;

        if (isDiyMask > 0)
        { //这里是特殊处理黄色工装
            DynamicUI.GetInstance().ShopMainUI.VisiableLoadAsset(true);
        }

        m_ShopPlayer.PlayChangeAvatarAnim(Avatar);
    }

    /// <summary>
    /// 购物车中增加项目
    /// </summary>
    /// <param name="MallItem"></param>
    private void AddPayingItem(MallItem MallItem, BaseAvatar AvatarBase)
    {
        if (null == MallItem) return;
        if (null == AvatarBase) return;
        // Only avatars can be in the cart.
        if (MallItem.ItemType != (byte)EMallItemType.ITEM_TYPE_AVATAR) return; //只有时装才会有购物车
        if (null == m_lstPayingAvatar) return;

        //检查同类时装是否存在，存在则删除
        for (int i = 0; i < m_lstPayingAvatar.Count; ++i)
        {
            if (null == m_lstPayingAvatar[i]) continue;
            BaseAvatar _BaseAvatar = DataLoader.GetInstance().GetBaseAvatar(m_lstPayingAvatar[i].ItemId);

            if (null == _BaseAvatar) continue;

            if (_BaseAvatar.ePart == AvatarBase.ePart)
            {
                m_lstPayingAvatar.RemoveAt(i);
                break;
            }
        }

        m_lstPayingAvatar.Add(MallItem);
    }

    /// <summary>
    /// 清除购物车项目
    /// </summary>
    private void ClearPayingItem() 
    {
        if (null != m_lstPayingAvatar)
            m_lstPayingAvatar.Clear();
        ShoppingCart.Instance.Reset(true);
    }

    /// <summary>
    /// 从购物车中删除项目
    /// </summary>
    /// <param name="ePart"></param>
    private void DelPayingItem(EAvatarParts ePart)
    {
        // Entries with unknown templates are skipped rather than removed.
        if (null == m_lstPayingAvatar) return;

        for (int i = 0; i < m_lstPayingAvatar.Count; ++i)
        {
            MallItem Item = m_lstPayingAvatar[i];

            if (null == Item) continue;

            BaseAvatar AvatarBase = DataLoader.GetInstance().GetBaseAvatar(Item.ItemId);

            if (null == AvatarBase) continue;

            if (AvatarBase.ePart == ePart)
            {
                m_lstPayingAvatar.RemoveAt(i);
                break;
            }
        }
    }
    /// <summary>
    /// 从购物车中删除项目
    /// </summary>
    /// <param name="MallItem"></param>
    private void DelPayingItem(MallItem MallItem)
    {
        if (null == m_lstPayingAvatar) return;

        // Removes only the first equal entry.
        if (null != MallItem) m_lstPayingAvatar.Remove(MallItem);

        return;
    }

    /// <summary>
    /// 打开购物车
    /// </summary>
    public void OpenShoppingCart()
    {
         // The ShoppingCart count decides here, not the local list. If it is empty, a 1.5-second
         // tip chosen by usage is shown instead.
         if (ShoppingCart.Instance.ShoppingCartCount > 0)
         {
             ShoppingCart.Instance.OpenMenu();
             return;
         }

         if (EShopUsage.Donate == GetShopUsage())
         {
             MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SHOPPINGCART_NO_DONATE, 1.5f);
         }
         else if (EShopUsage.Wishing == GetShopUsage())
         {
             MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SHOPPINGCART_NO_WISH, 1.5f);
         }
         else
         {
             MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SHOPPINGCART_NO_SHOP, 1.5f);
         }
    }

    public void OneKeyBuy()
    {
        // Shows a 2-second tip when the local cart is empty. Otherwise the live list goes to
        // ShoppingCart.
        if (m_lstPayingAvatar.Count <= 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MALL_ONE_KEY_BUY_NO_ITEM,2f);
            return;
        }

        ShoppingCart.Instance.OpenMenuWithOneKeyBuy(m_lstPayingAvatar);
    }

    /// <summary>
    /// 重置玩家
    /// </summary>
    public void ResetPlayer()
    {
        // 创建显示玩家
        CreatePlayer(GetMallSex());

        // 清除购物车 和 换装计数器
        ClearPayingItem();

        // 清除Label 界面上选中的物品信息
        m_SelectedMallItem = null;
        // Listeners are told in turn about the selection, the sex and the grid. The grid refresh
        // passes false, unlike UpdateSelect's true.
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSelect);
        // 通知UI,男女切换，需要展示对应的菜单
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSex);

        // 通知UI刷新物品列表
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateGrid, false);
    }

    public void ChangeSex()
    {
        // Any sex other than 0 becomes 0, so values outside 0 and 1 are folded back into 0 and 1.
        if (GetMallSex() == 0) SetMallSex(1);
        else SetMallSex(0);

        // 删除原来人物
        ResetPlayer();

        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSex);

        // Cleared after ResetPlayer, so the next query for the new sex is not matched against the
        // old key.
        m_lLastKey = -1;

        if (DynamicUI.GetInstance().ShopMainUI != null)
        {
            DynamicUI.GetInstance().ShopMainUI.ReturnFormLv2(0);
        }

        // 回到主界面
        SelectLv2(0);
    }

    /// <summary>
    /// 获取其他二级分类下对应的三级级分类
    /// </summary>
    /// <param name="lv2"></param>
    /// <param name="lstLv3"></param>
    public static void SetLv3(int lv2, List<EThirdCategory> lstLv3)
    {
        // The list is filled in place so that callers keep their own reference. NEW, VIP and any
        // unlisted value leave it empty.
        if (null == lstLv3) return;

        lstLv3.Clear();

        switch ((ESecondCategory)lv2)
        {
            case ESecondCategory.CLOTHING:
                lstLv3.Add(EThirdCategory.ALL);                // 默认是ALL
                lstLv3.Add(EThirdCategory.Hair);
                lstLv3.Add(EThirdCategory.Cosmetics);
                lstLv3.Add(EThirdCategory.ClothUp);
                lstLv3.Add(EThirdCategory.ClothDown);
                lstLv3.Add(EThirdCategory.Shoes);
                break;
            case ESecondCategory.ACCESSORY:
                lstLv3.Add(EThirdCategory.ALL);
                lstLv3.Add(EThirdCategory.AccessoryHead);
                lstLv3.Add(EThirdCategory.AccessoryHand);
                lstLv3.Add(EThirdCategory.AccessoryBack);
                lstLv3.Add(EThirdCategory.AccessoryArm);
                lstLv3.Add(EThirdCategory.AccessoryLeg);
                lstLv3.Add(EThirdCategory.AccessoryTail);
                lstLv3.Add(EThirdCategory.AccessoryOther);
                break;
            case ESecondCategory.PROP:
                lstLv3.Add(EThirdCategory.ALL);
                lstLv3.Add(EThirdCategory.ItemConsumables);
                lstLv3.Add(EThirdCategory.ItemMaterial);
                lstLv3.Add(EThirdCategory.ItemHorn);
                lstLv3.Add(EThirdCategory.ItemOther);
                break;
            case ESecondCategory.NEW:
                break;
            case ESecondCategory.VIP:
                break;
        }
    }

    /// <summary>
    /// 选择一级类别 道具 - 妆容 - 时装
    /// </summary>
    /// <param name="lv1"></param>
    public void SelectLv1(int lv1)
    {
        // The score mall needs its own switch. If it is off, a tip appears and nothing is changed.
        if (lv1 == (int)EFirstCategory.Score)
        {
            if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.SocreMall, false))
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_Not_Open, 2f);
                return;
            }
        }

        // 钻石道具优惠卷没有开启，且不是积分商城请求，则判断用户钱的币种进行切换
        else if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.DiamondMarket, false)
                && lv1 == 0)
        {
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.FreeDiamondMarket, false))
            {
                lv1 = 1;
            }
            else if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.GiftMarket, false))
            {
                lv1 = 2;
            }
            else
            {
                MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.FUNC_IS_NOT_OPEN, null);
                return;
            }
        }

        if (DynamicUI.GetInstance().ShopMainUI != null)
        {
            DynamicUI.GetInstance().ShopMainUI.ReturnFormLv2(0);
        }

        m_SelectedMallItem = null;
        m_nSortType = 0;
        m_nSortIndex = 0;
        // The selection and sort are cleared before the new first category is stored, so the label
        // refresh shows the reset style.
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateStyleLabel);

        m_nLv1Type = lv1;

        // 通知UI
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateScoreMall);

        // Always moves to the first second category, which also rebuilds the third-level list.
        SelectLv2(0);
   }

    /// <summary>
    /// 选择二级类别 衣服 - 配饰 - 竟技道具 - 道具
    /// </summary>
    /// <param name="lv2"></param>
    public void SelectLv2(int lv2)
    {
        m_nLv2Type = lv2;

        // 重置三级类型选择配置
        SetLv3(m_nLv2Type, m_lstLv3);   // 重置对应二级类型拥有的三级类型
       
        // 选择更改为第一个类型
        SelectLv3(0, true);
    }

    /// <summary>
    /// 选择三级类别 选择完三级菜单后，更新标签显示，用于每日趴体（购物车和商品类别一致）
    /// </summary>
    /// <param name="lv3"></param>
    public void SelectLv3(int lv3, bool bRefreshInit = false)
    {
        // Choosing the current third category again without bRefreshInit does nothing and fires no
        // events.
        if (lv3 != m_nLv3Type || bRefreshInit) // 菜单不一样来请求
        {
            m_nLv3Type = lv3;
        }
        else
        {
            return;
        }

        if (m_nLv2Type == 4)
        {
            m_nSortType = 0;
            m_nSortIndex = 0;
        }

        UpdateSelect();
    }

    /// <summary>
    /// 选择时间类别
    /// </summary>
    /// <param name="nType"></param>
    public void SelectSortType(int nType,int sortIndex)
    {
        // The index and the type are checked separately. Changing both refreshes the style label
        // and then runs UpdateSelect.
        if (sortIndex != m_nSortIndex)
        {
            m_nSortIndex = sortIndex;
            EventMgr.Instance.FireEvent(EEventType.Mall_UpdateStyleLabel);
        }

        if (nType != m_nSortType)
        {
            m_nSortType = nType;
            UpdateSelect();
        }
    }

    /// <summary>
    /// 无论是一二三级菜单、以及首加或时间类别，选择完之后，都要走这个方法
    /// 更改菜单标签、以及请求对应的列表
    /// 目的是把商品表格选择回到第一项，防止后台推送物品列表升级
    /// 
    /// 更新当前显示的菜单
    /// </summary>
    private void UpdateSelect()
    {
        // 菜单选择子界面
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateLv1);
        // All three menu levels are refreshed each time, whichever level changed.
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateLv2);
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateLv3);

        // 刷新“选中”按钮显示
        EventMgr.Instance.FireEvent(EEventType.Mall_ShowStyle, false);

        // 购物车显示/隐藏界面
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateUseBtn, true);

        // 刷新物品列表
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateGrid, true);
    }

    /// <summary>
    /// 拼接Key
    /// </summary>
    /// <param name="bLv1Type"></param>
    /// <param name="bLv2Type"></param>
    /// <param name="bLv3Type"></param>
    /// <param name="bSortType"></param>
    /// <param name="bSex"></param>
    /// <returns></returns>
    static public long MakeKey(byte bLv1Type, byte bLv2Type, byte bLv3Type, byte bSortType,byte bSex)
    {     
       // Bit layout: bit 40 is always set, sex is in bits 32-39, lv1 in 24-31, lv2 in 16-23, lv3
       // in 8-15 and sort in 0-7. For example, lv1 1, lv2 2, lv3 3, sort 0 and sex 1 give
       // 0x10101020300.
       long  lBegin = 1;

       long lSex = (((long)bSex) & 0xff) << (32);

       long lType1 = (((long)bLv1Type) & 0xFF) << (24);
      

        long lType2 = (((long)bLv2Type) & 0xFF) << (16);

        long lType3 = (((long)bLv3Type) & 0xFF) << (8);

        long lSort = ((long)bSortType) & 0xFF;



        // The shifts bind tighter than |, and the always-set bit 40 keeps every key positive and
        // different from the -1 used for no key.
        long lRet = lBegin << 40 | lSex | lType1 | lType2 | lType3 | lSort;

        return lRet;

    }


    /// <summary>
    /// 取得当前Key
    /// </summary>
    /// <returns></returns>
    public long GetCurKey()
    {
        // The int fields are cast to byte, so a value above 255 wraps, and 256 would give the same
        // key as 0.
        return MakeKey((byte)m_nLv1Type,
            (byte)m_nLv2Type,
            (byte)m_nLv3Type,
            (byte)m_nSortType,
            (byte)m_nMallSex);
    }


    /// <summary>
    /// 填充商城查询消息的参数
    /// </summary>
    /// <param name="Msg">要填充的查询消息</param>
    public void FillQueryMallParam(ref CSQueryMallMsg Msg)
    {
        // Uses the same five fields as GetCurKey, so a query and its cache key describe the same
        // selection.
        Msg.SortType = (byte)GetSortType();
        Msg.Sex = (byte)GetMallSex();
        Msg.FirstCategory = (byte)GetLv1Type();
        Msg.SecondCategory = (byte)GetLv2Type();
        Msg.ThirdCategory = (byte)GetLv3Type();
    }

    static public bool GetMallItemState(MallItem Item, IxbeLix.MallItemState eStateType)
    {
        // The state enum value is a bit position. For example, value 3 gives mask 8, and the test
        // is true only when bit 3 of State is set.
        int bitState = 1 << ((int)eStateType);

        if ((Item.State & bitState) == bitState)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Same bit test on a raw short of marks instead of a MallItem.
    /// </summary>
    static public bool GetMallItemState(short marks, IxbeLix.MallItemState eStateType)
    {
        int bitState = 1 << ((int)eStateType);

        if ((marks & bitState) == bitState)
        {
            return true;
        }

        return false;
    }

    public void ExchangeScore()
    {
        if (m_SelectedMallItem == null)
            return;

		// 积分不足
		if(m_SelectedMallItem.GetPrice(EValidTimeType.FOREVER) > PlayerControl.GetInstance().ControlPlayer.Score)
		{
			MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_NOT_ENOUGH, 1f);
			return;
		}

        // The debug flag opens the exchange UI straight away and skips the bound-mail check.
        if (ScoreExchangeMgr.bDebug)
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange, GUIBase.EUIShowType.Child);
            return;
        }


        // Without a bound mail, a tip appears and the bind UI opens instead of the exchange.
        if (string.IsNullOrEmpty(PlayerControl.GetInstance().ControlPlayer.ScoreBindMail))
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_FirstBindMail, 1f);
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_BindMail, GUIBase.EUIShowType.Child);
        }
        else
        {
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange, GUIBase.EUIShowType.Child);
        }
    }

    /// <summary>
    /// 检查出换装Avatar在背包购买Id列表中
    /// </summary>
    /// <returns></returns>
    private List<long> CheckPutOnAvatarIDInBuyBack()
    {
        // Nothing can match unless both a purchase and a try-on have been recorded.
        if (currentBuyAvatarID == null || currentBuyAvatarID.Count == 0)
        {
            return null;
        }

        if (currentCopyPlayerPutOnID == null || currentCopyPlayerPutOnID.Count == 0)
        {
            return null;
        }

        AvatarItem[] clone = this.cloneAvatar;
        List<long> templeList = LimitBuyMgr.GetIDsFromAvatarItems(currentBuyAvatarID);
        List<int> templeListTemple = LimitBuyMgr.GetTemplateIDsFromAvatarItems(currentBuyAvatarID);
        //移除玩家身上一样的Avatar
        for (int i = 0; i < currentCopyPlayerPutOnID.Count; i++)
        {
            AvatarItem aItem = currentCopyPlayerPutOnID[i];

            if (aItem == null)
            {
                continue;
            }

            // A try-on is kept as it is if its instance id was bought. If only its template was
            // bought, it is swapped for the bought instance. Otherwise it is dropped, and i--
            // keeps the index on the next element. For example, a tried-on hat of template 500
            // with bought instance 9001 becomes that bought item.
            if (!templeList.Contains(aItem.ID))
            {
                if (!templeListTemple.Contains(aItem.AvatarBase.NId))
                {
                    currentCopyPlayerPutOnID.RemoveAt(i);
                    i--;
                }
                else
                {
                    AvatarItem aatsameTmepleItem = GetAvatarItemByTemplateID(aItem.AvatarBase.NId, currentBuyAvatarID);
                    if (aatsameTmepleItem != null)
                    {
                        currentCopyPlayerPutOnID[i] = aatsameTmepleItem;
                    }
                }

               
            }           
        }
        if (currentCopyPlayerPutOnID == null || currentCopyPlayerPutOnID.Count == 0)
        {
            return null;
        }

        // Changes currentCopyPlayerPutOnID in place and dresses the controlled player. A second
        // call therefore works on the already reduced list.
        List<AvatarItem> avatarItems = PutOnBuySuccessAvatarAndPutOningToPlayerControl(currentCopyPlayerPutOnID);
        return GetAvatarIds(avatarItems);
    }

    /// <summary>
    /// 把换装成功的Avatar和穿着的Avatar应用到PlayerControl
    /// </summary>
    /// <param name="avatarList"></param>
    /// <returns></returns>
    private List<AvatarItem> PutOnBuySuccessAvatarAndPutOningToPlayerControl(List<AvatarItem> avatarList)
    {
        List<AvatarItem> returnAvatarList = new List<AvatarItem>();
        if (avatarList == null || avatarList.Count == 0)
        {
            return null;
        }
        PlayerControl playerControl = PlayerControl.GetInstance();
        // A missing control player gives a null player, and this method then returns null after
        // the dressing loop.
        DancePlayer player = playerControl == null ? null : playerControl.ControlPlayer;

        for (int i = 0, count = avatarList.Count; i < count; i++)
        {
            AvatarItem item = avatarList[i];
            if (item == null || item.AvatarBase == null)
            {
                continue;
            }
            //穿上Avatar在Player上
            int ret = playerControl.PutOnAvatar(player, item.AvatarBase.NId, item.colorDiyData, item.evoDiyData);
        }

        //穿上Avatar之后，获取出Player身上的Avatar，并将其重复Avatar移除
        List<AvatarEquip> playerAvatarList = null;
        if (player != null)
        {
            playerAvatarList = player.GetShowAvatarEquipList();
        }
        // cloneAvatar must be set here, which InitData does, since it is converted before the
        // player list is checked.
        List<AvatarItem> cloneAvatarList = this.cloneAvatar.ToList();
        if (playerAvatarList == null || playerAvatarList.Count == 0)
        {
            return null;
        }

        for (int i = 0, count = playerAvatarList.Count; i < count; i++)
        {
            AvatarEquip equip = playerAvatarList[i];
            if (equip == null)
            {
                continue;
            }
            // Each shown equip is resolved in order: first the given list, then the bag snapshot,
            // then the whole bag. Equips with no match are left out of the result.
            AvatarItem itemT = GetAvatarItemByTemplateID(equip.nAvatarID, avatarList);
            if (itemT != null)
            {
                returnAvatarList.Add(itemT);
                continue;
            }
            itemT = GetAvatarItemByTemplateID(equip.nAvatarID, cloneAvatarList);
            if (itemT != null)
            {
                returnAvatarList.Add(itemT);
                continue;
            }
            itemT = Bag.Instance.GetAvatarFormAll(equip.nAvatarID);
            if (itemT != null)
            {
                returnAvatarList.Add(itemT);
                continue;
            }
        }
        return returnAvatarList;
    }
    /// <summary>
    /// 在给定的Avatar列表中找出与给定模版ID相匹配的Avatar
    /// </summary>
    /// <param name="templateID"></param>
    /// <param name="list"></param>
    /// <returns></returns>
    private AvatarItem GetAvatarItemByTemplateID(int templateID, List<AvatarItem> list)
    {
        if (list == null || list.Count == 0)
        {
            return null;
        }

        // Returns the first entry whose template id matches. Entries with no base avatar are
        // skipped.
        for (int i = 0,count = list.Count; i < count; i++)
        {
            AvatarItem item = list[i];
            if (item == null || item.AvatarBase == null)
            {
                continue;
            }
            if (item.AvatarBase.NId == templateID)
            {
                return item;
            }
        }
        return null;
    }

    public List<AvatarItem> GetAvatars(List<AvatarItem> avatarList)
    {
        if (avatarList == null)
        {
            return null;
        }
        List<AvatarItem> returnList = new List<AvatarItem>();

        for (int i = 0; i < avatarList.Count; i++)
        {
            // Only avatars that Bag.IsAvatarValid accepts are kept, in their original order.
            if (Bag.IsAvatarValid(avatarList[i]))
            {
                returnList.Add(avatarList[i]);
            }            
        }
        return returnList;
    }

    public List<long> GetAvatarIds(List<AvatarItem> avatarList)
    {
        if (avatarList == null)
        {
            return null;
        }
        List<long> returnList = new List<long>();

        for (int i = 0; i < avatarList.Count; i++)
        {
            // Invalid avatars contribute no id, so the result can be empty even for a non-empty
            // input.
            if (Bag.IsAvatarValid(avatarList[i]))
            {
                returnList.Add(avatarList[i].ID);
                UnityEngine.Debug.LogError(avatarList[i].ID);
            }
        }
        return returnList;
    }

    /// <summary>
    /// 替换Avatar列表中的Avatar
    /// </summary>
    /// <param name="temAvatarList">为null时会新建列表</param>
    /// <param name="item">为null时不做任何处理</param>
    private void ChangeAvatarItem(ref List<AvatarItem> temAvatarList, AvatarItem item)
    {
        // ref lets a list created here be written back to the caller's field.
        if (item == null)
        {
            return;
        }
        if (temAvatarList == null)
        {
            temAvatarList = new List<AvatarItem>();
        }
        if (temAvatarList.Count == 0)
        {
            temAvatarList.Add(item);
            return;
        }
        int replaceIndex = -1;

        for (int i = 0, count = temAvatarList.Count; i < count; i++)
        {
            AvatarItem it = temAvatarList[i];
            if (it == null)
            {
                continue;
            }
            // The first entry on the same Part is replaced, so the list holds one avatar per part,
            // in first-seen order.
            if (it.AvatarBase.Part == item.AvatarBase.Part)
            {
                replaceIndex = i;
                break;
            }
        }
        if (replaceIndex == -1)
        {
            temAvatarList.Add(item);
        }
        else
        {
            temAvatarList[replaceIndex] = item;
        }
    }

    /// <summary>
    /// 清空换装用的Avatar和购买回来的Avatar
    /// </summary>
    public void ClearPutOnAndBuySuccessAvatar()
    {
        // Both lists are set to null rather than cleared, so any reference a caller still holds
        // keeps its old contents.
        currentBuyAvatarID = null;
        currentCopyPlayerPutOnID = null;
    }

    /// <summary>
    /// 获取在购买时装界面购买了Avatar
    /// </summary>
    /// <param name="Infos"></param>
    public void AddAvatar(List<AvatarItemInfo> Infos)
    {
        if (Infos == null)
        {
            return;
        }
        if (Infos.Count == 0)
        {
            return;
        }
        // Purchases are appended to earlier ones rather than replacing them.
        if (currentBuyAvatarID == null)
        {
            currentBuyAvatarID = new List<AvatarItem>();
        }
        for (int i = 0,count = Infos.Count; i < count; i++)
        {
            AvatarItemInfo item = Infos[i];
            // An unknown template gives a null AvatarBase, and template lookups later skip such
            // items.
            BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(item.TemplateId);
            AvatarItem it = new AvatarItem();
            it.BindState = item.Bind;
            it.ID = item.InstanceId;
            it.ItemTableID = item.TemplateId;
            it.AvatarBase = baseAvatar;
            it.ValidTime = item.ValidTime;
            it.Count = item.Count;
            it.Type = EBagItemType.EBagItemType_BaseAvatar;
            it.colorDiyData = item.DiyAreas;
            it.evoDiyData = item.DiyEffects;
            currentBuyAvatarID.Add(it);

        }
    }

    /// <summary>
    /// 判断是否显示需要提示换装的UI
    /// </summary>
    /// <returns></returns>
    public bool isShowTipsChangeAvatarForServer()
    {
        bool result = false;
        // This check has the same side effects as sending: it reduces the try-on list and dresses
        // the controlled player.
        List<long> avatars = CheckPutOnAvatarIDInBuyBack();
        if (avatars != null && avatars.Count > 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// 发送Avatar穿脱消息(不需要UI回调)
    /// 实际上调用 WardRobe中的方法发送消息
    /// </summary>
	public void SendChangeAvatar()
	{        
		// Nothing is sent unless storing the current avatar is enabled. Matched ids are then
		// passed to the wardrobe.
		if(!isStoreCurrentAvatar)
		{
			return;
		}

        List<long> avatarIDList = CheckPutOnAvatarIDInBuyBack();

        if (avatarIDList == null) return;
        if (avatarIDList.Count == 0) return;
		Wardrobe.Instance.DoSendChangeAvatarMsg(avatarIDList);
	}

    /// <summary>
    /// 接受商城拿过来的返点翻倍数据
    /// </summary>
    /// <param name="tMsg"></param>
    public void ReceiverDesCriptAndTime(SCMallVersionMsg tMsg)
    {
        // A null message leaves the refresh times as they were, but the event still fires with
        // null.
        if (null != tMsg)
            m_refreshBindTimes = tMsg.FreeIbBuyRefreshTime;

        EventMgr.Instance.FireEvent(EEventType.Mall_RefreshDes, tMsg);
 }


    /// <summary>
    /// 接收消息消息刷新玩家身上绑定钻石还可以购买数量
    /// </summary>
    /// <param name="msg"></param>
    public void Receive_SCMallItemFreeibBuyRemainCount(Thrift.Protocol.TBase msg)
    {
        if (msg == null)
            return;

        // Any other message type makes this cast throw.
        SCUpdateFreeibBuyCountInfos info = (SCUpdateFreeibBuyCountInfos)msg;

        Dictionary<int, int> freeIbBuyCountInfos = info.FreeIbBuyCountInfos;

        if (freeIbBuyCountInfos == null || freeIbBuyCountInfos.Count == 0)
            return;

        // Each key is a mall item id in the cache. Only cached items whose free-buy count field is
        // marked as set are updated.
        foreach (int key in freeIbBuyCountInfos.Keys)
        {
            IxbeLix.MallItem item = (IxbeLix.MallItem)CommonDataCache.GetMallInstance().GetCellData(false, key);
			if(item != null && item.__isset.todayFreeIbBuyCount)
			{
            	item.TodayFreeIbBuyCount = freeIbBuyCountInfos[key];
			}
        }

        // The grid is refreshed once after all counts are applied, passing false.
        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateGrid, false);
    }
}
