/*
 * Runs the limited-time mall screen: it opens the UI behind a server switch, builds a preview
 * dancer for the player or a gift recipient, and tracks which mall items are being tried on.
 * Selecting an avatar item dresses the preview through ChangeAwartar. It also adds the item to the
 * one-per-part try-on list used by one-key buy and the shopping cart. Each try-on is also recorded
 * in currentCopyPlayerPutOnID. After purchase, AddAvatar fills currentBuyAvatarID, and
 * CheckPutOnAvatarIDInBuyBack keeps only the try-ons that were actually bought. Those are put on
 * the real player, and their instance ids are sent through SendChangeAvatar.
 */
using UnityEngine;
using System.Collections.Generic;

using IxbeLix;
using System;


using System.Linq;
/// <summary>
/// 限时购管理
/// </summary>
public class LimitBuyMgr
{
      #region 单件
     /// <summary>
     /// Created by the Instance getter on first access and kept for the rest of the run.
     /// </summary>
     private static LimitBuyMgr s_Instance = null;

     /// <summary>
     /// Lazily builds the single manager, so every caller shares the same try-on, selection and
     /// purchase state.
     /// </summary>
     public static LimitBuyMgr Instance
     {
         get
         {
             if (s_Instance == null)
             {
                 s_Instance = new LimitBuyMgr();  
             }

             return s_Instance;
         }
     }
     #endregion      

     /// <summary>
     /// Read once when the manager is built and used for all player-model work: resetting, creating
     /// the preview dancer, and putting on and taking off avatars.
     /// </summary>
     private PlayerControl          m_PlayerControl           = PlayerControl.GetInstance();             // 角色管理

     /// <summary>
     /// Preview dancer shown in the mall UI. It is null until CreatePlayer succeeds and again after
     /// DestroyPlayer. ChangeAwartar does nothing while it is null.
     /// </summary>
     private DancePlayer            m_ShopPlayer              = null;              // 舞者对象

     /// <summary>
     /// Set by OnSelectItem and cleared by a second click on the same avatar item, by ResetData and
     /// by ResetPlayer. ExchangeScore reads it as the item to redeem.
     /// </summary>
     private MallItem               m_SelectedMallItem        = null;             // 选中物品

    public List<MallItem> LimitSaleArray
    {
        get
        {
            return limitSaleArray;
        }

        set
        {
            limitSaleArray = value;
        }
    }
     /// <summary>
     /// Only reached through the LimitSaleArray property, which stores and returns whatever list
     /// callers assign.
     /// </summary>
     private List<MallItem> limitSaleArray                           = null;             // 优惠活动

     /// <summary>
     /// Mall gender, treated as 0 or 1 by ChangeSex and passed as a byte when keys and query
     /// messages are built.
     /// </summary>
     private int                    m_nMallSex                = 0;                // 当前性別       

     /// <summary>
     /// Set by OpenMallUI and returned to Shopping by ClearData. It selects whose model
     /// CreatePlayer builds, which tip OpenShoppingCart shows, and where Return goes.
     /// </summary>
     private EShopUsage             m_eShopUsage              = EShopUsage.Shopping;       // 打开商店的用途

     /// <summary>
     /// Mall items currently tried on, kept at no more than one entry per avatar part by
     /// AddPayingItem. OneKeyBuy hands this list to the shopping cart.
     /// </summary>
     private List<MallItem>         m_lstPayingAvatar         = new List<MallItem>();             // 正在试穿的装备

     private List<EThirdCategory>   m_lstLv3                  = null;             // 二级商城下对应的三级列表

     /// <summary>
     /// Reset to 0 by ResetData and read back through GetShowSmallPage.
     /// </summary>
     private int                    m_nShowSmallPage          = 0;                // 正在展示子页的索引

     /// <summary>
     /// Set back to -1 whenever the data is reset or the gender is switched.
     /// </summary>
     private long                   m_lLastKey                = -1;               // 上一次按钮Key
     private short                  m_iVersion                = 0;               // 当前列表版本

     /// <summary>
     /// Base avatars the preview dancer wore when CreatePlayer built it. OnSelectItem uses them to
     /// restore a part when a try-on is undone.
     /// </summary>
     private List<BaseAvatar>       m_lstCopyAvatar           = new List<BaseAvatar>();             // 商店打开时候，服饰的副本

     /// <summary>
     /// Defaults to FOREVER and is only changed through SetBuyType.
     /// </summary>
     private EValidTimeType            m_eBuyType                = EValidTimeType.FOREVER;            // 折扣购买类型

     /// <summary>  是否是点击使用或者购买打开的商城  </summary>	
     public bool BOpenWardUI = false;


     /// <summary>  是否 是普通购物车持有列表  </summary>
     public bool isShowGiftShoppingCart = false;
     /// <summary>  要购买保存时，是否存当前玩家所穿戴的物品  </summary>
     public bool isStoreCurrentAvatar = false;
     /// <summary>
     /// 拷贝 玩家当前穿戴的avatar 用于本地储存 
     /// </summary>
     public List<AvatarItem> currentCopyPlayerPutOnID;

    /// <summary>
    /// 购买成功存储购买成功的avatarItem
    /// </summary>
    public List<AvatarItem> currentBuyAvatarID;

    /// <summary>
    /// 克隆商城开启前玩家所穿戴的所有衣服
    /// </summary>
    public AvatarItem[] cloneAvatar;


     /// <summary> 取得选中物品 </summary>
     public MallItem GetSelectedMallItem()
     {
         return m_SelectedMallItem;
     }

     // 获取当前的购买类型
     public EValidTimeType GetBuyType()
     {
         return m_eBuyType;
     }

     /// <summary> 取得展示子页索引 </summary>
     public int GetShowSmallPage()
     {
         return m_nShowSmallPage;
     }

     // 获取商店打开后的用途
     public EShopUsage GetShopUsage()
     {
         return m_eShopUsage;
     }

     /// <summary> 获得舞者对象 </summary>
     public DancePlayer GetShopPlayer()
     {
         return m_ShopPlayer;
     }

     /// <summary> 获取正在戴着的商品数 </summary>
     public int GetPayingAvatarListCount()
     {
         // The null check keeps the count at 0 rather than throwing, although the list is built
         // with the manager and is only ever cleared.
         if (null != m_lstPayingAvatar)
         {
             return m_lstPayingAvatar.Count;
         }

         return 0;
     }

     /// <summary> 获取当前的性别 </summary>
     public int GetMallSex()
     {
         return m_nMallSex;
     }

     /// <summary> 设置购买类型 </summary>
     public void SetBuyType(EValidTimeType eType)
     {
         m_eBuyType = eType;
     }

     /// <summary> 设置当前商店性别 </summary>
     public void SetMallSex(int iSex)
     {
         // Keeps the shopping cart's gender in step with the mall's, so both always change
         // together.
         ShoppingCart.Instance.M_Sex = iSex;
         m_nMallSex = iSex;
     }


     public long GetCurKey()
     {
         // Only the gender slot of the key is filled; the four category-style arguments are all 0.
         return Mall.MakeKey(0, 0, 0, 0, (byte)m_nMallSex);
     }

     /// <summary> 初始化数据 </summary>
     public void InitData()
     {
        // The equipment snapshot is taken first, before ResetData and CreatePlayer run. Later,
        // PutOnBuySuccessAvatarAndPutOningToPlayerControl falls back to this snapshot to resolve
        // worn templates. That method calls ToList on it, so it must be non-null until ClearData.
        cloneAvatar = Bag.Instance.CloneEquips();

        ResetData();

        // The gender passed here was just set by ResetData when the usage is Shopping. In other
        // usages it keeps its previous value.
        CreatePlayer(GetMallSex());

        EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSex, null);
     }

     /// <summary> 重启采集数据 </summary>
     public void ResetData()
     {
         m_lLastKey = -1;

         // The player's own avatar is reset only when the player is outside the spring area of the
         // ground room.
         if (!GroundRoom.GetInstance().IsSelfInSpringArea())
         {
             m_PlayerControl.ResetAvatar();
         }
         DestroyPlayer();
         // Also resets the shopping cart, so the try-on list and the cart start empty together.
         ClearPayingItem();

         m_SelectedMallItem = null;

         // Only ordinary shopping follows the player's gender. Donate and wishing keep the gender
         // already set for the recipient or target.
         if (GetShopUsage() == EShopUsage.Shopping)
         {
             SetMallSex(m_PlayerControl.GetControlPlayerSex());
         }

         m_nShowSmallPage = 0;
     }

     /// <summary> 清除数据 </summary>
     public void ClearData()
     {
         // Ends the session: the usage falls back to Shopping and the pre-mall equipment snapshot
         // is dropped.
         m_eShopUsage = EShopUsage.Shopping;
         cloneAvatar = null;
     }

     /// <summary> 打开道具商城UI </summary>
     public void OpenMallUI()
     {
         //需要系统开关控制,关闭则直接返回.
         if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LimitBuy, false))
             return;
         // Reached only when the server's LimitBuy switch is on (it is treated as off if unknown),
         // and it always opens in Shopping usage.
         OpenMallUI(EShopUsage.Shopping);
     }

     /// <summary> 打开道具商城UI </summary>
     /// <param name="usage">物品用途</param>
     public void OpenMallUI(EShopUsage usage)
     {
         // Stored before the UI is created, so any setup the UI does on creation already sees the
         // right usage.
         m_eShopUsage = usage;

         DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.LimitBuyUI, GUIBase.EUIShowType.Main);

         // Registers Return as the back action of the shared public UI for this screen.
         PublicUIMgr.Instance.SetPublicUIParam(Return);

         //向服务器发送版本请求
         SendToServerForLimitMallVersion();
     }

     /// <summary> 充填查询参数 </summary>
     public void FillQueryMallParam(ref IxbeLix.CSQueryMallMsg Msg)
     {
         // Category and sort fields are all zero. Only the current mall gender narrows the query.
         Msg.FirstCategory  = 0;
         Msg.SecondCategory = 0;
         Msg.ThirdCategory  = 0;
         Msg.SortType       = 0;
         Msg.Sex            = (byte)GetMallSex();
     }

     //向服务器发送版本请求
     public void SendToServerForLimitMallVersion()
     {
         // The reply arrives as an SCMallVersionMsg, which ReceiverDesCriptAndTime forwards to
         // listeners through the Mall_LimitActiveDes event.
         CommonDataCache.GetMallInstance().Send_QueryMallVersionMsg(true);
     }

     //接收服务器版本数据
     public void ReceiverDesCriptAndTime(IxbeLix.SCMallVersionMsg tMsg)
     {
         //接收服务器的滚动描述信息 以及特惠活动时间信息。
         EventMgr.Instance.FireEvent(EEventType.Mall_LimitActiveDes, tMsg);
     }

     /// <summary> 返回函数 </summary>
     public void Return()
     {
         // The checks run in priority order and the first match wins. Being in an invite room or
         // the ground room beats any mall flag set by the lottery or fruit-slot screens.
         if (MatchRoom.Instance.InInviteRoom || GroundRoom.GetInstance().IsInGroundRoom())
         {
             DynamicUI.GetInstance().ReturnToRootUI();
             return;
         }

         if (LotteryMgr.Instance.BOpenMallUI)
         {
             DynamicUI.GetInstance().DestroyAllUI();
             // The flag is cleared before the lottery UI is reopened, so a later Return does not
             // send the player back there again.
             LotteryMgr.Instance.BOpenMallUI = false;
             LotteryMgr.Instance.RamdonItemOpenLotteryUI();
             return;
         }

         if (FruitSlotsMgr.Instance.BOpenMallUI)
         {
             DynamicUI.GetInstance().DestroyAllUI();
             // Same pattern as the lottery branch: the flag is cleared, then the fruit-slot UI is
             // reopened.
             FruitSlotsMgr.Instance.BOpenMallUI = false;
             FruitSlotsMgr.Instance.RandomUseSlotItemOpenUI();
             return;
         }

         switch (GetShopUsage())
         {
             // A donation flow only closes the shop UI. Every other usage goes back to the root
             // UI.
             case EShopUsage.Donate:
                 {
                     DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ESHOP);
                     break;
                 }
             default:
                 {
                     DynamicUI.GetInstance().ReturnToRootUI();
                     break;
                 }
         }
     }

     /// <summary> 创建商城角色 </summary>
     private void CreatePlayer(int nSex)
     {
         // CreatePlayer starts from a 52-slot equipment array indexed by avatar part. It then
         // takes the outfit from the gift recipient (Donate), from the player's bag (when the
         // genders match), or from a random default model. Finally it records the starting outfit
         // in m_lstCopyAvatar and spawns the preview dancer.
         int nBodyID = 0;

         AvatarEquip[] oAvatarEquips = null;

         // With no controlled player it returns before DestroyPlayer, so any earlier preview
         // dancer stays in place and no update event is fired.
         if (m_PlayerControl.ControlPlayer == null)
         {
             return;
         }
         nBodyID            = 0;
         oAvatarEquips = new AvatarEquip[52];
         for (int i = 0; i < 52; ++i)
         {
             oAvatarEquips[i] = new AvatarEquip();
         }

         // Any earlier preview dancer is removed before the new one is created, so only one exists
         // at a time.
         DestroyPlayer();

         long charid = 0;
         byte gender = 0;
         string name = string.Empty;
         string headid = string.Empty;
         List<IxbeLix.BadgeInfo> badgelist = null;

         if (GetShopUsage() == EShopUsage.Donate)
         {
             PresentSystem.PresentReciverInfo recieverInfo = PresentSystem.Instance.presentReciverInfo;
             // With a known recipient outfit, each non-null equip is placed in the slot matching
             // its base avatar's part. Equips whose base avatar cannot be loaded are dropped.
             if (recieverInfo != null && recieverInfo._avatarList != null)
             {
                 charid = recieverInfo.charId;
                 gender = recieverInfo.sex;
                 name = recieverInfo.name;
                 nBodyID = recieverInfo.iModelId;
                 headid = recieverInfo.headIconId;
                 badgelist = recieverInfo.PutOnBadges;

                 foreach (AvatarEquip eEquip in recieverInfo._avatarList)
                 {
                     if (null == eEquip)
                     {
                         continue;
                     }

                     BaseAvatar oBase = DataLoader.GetInstance().GetBaseAvatar(eEquip.nAvatarID);
                     if (null != oBase)
                     {
                         oAvatarEquips[(int)oBase.ePart] = eEquip;
                     }
                 }
             }
             else
             {
                 if (recieverInfo != null)
                 {
                     charid = recieverInfo.charId;
                     gender = recieverInfo.sex;
                     name = recieverInfo.name;
                     headid = recieverInfo.headIconId;
                     nBodyID = recieverInfo.iModelId;
                 }

                 // The recipient sent no outfit, so a random default model for the mall gender
                 // replaces the whole array, and nBodyID is overwritten through ref. Identity
                 // fields copied above are kept.
                 oAvatarEquips = OfflinePlay.GetInstance().RandDefaultModel(GetMallSex(), ref nBodyID);
             }
         }
         else
         {
             gender = (byte)nSex;
             // The player's real model and bag outfit are used only when previewing their own
             // gender; the other gender gets a random default model. In this branch the name and
             // head icon stay empty.
             if (nSex == m_PlayerControl.GetControlPlayerSex())
             {
                 nBodyID = m_PlayerControl.ControlPlayer.ModelId;
                 oAvatarEquips = Bag.Instance.GetAvatarEquip();
                 charid = m_PlayerControl.ControlPlayer.CharId;
                 badgelist = m_PlayerControl.ControlPlayer.badgeList;
             }
             else
             {
                 oAvatarEquips = OfflinePlay.GetInstance().RandDefaultModel(GetMallSex(), ref nBodyID);
                 badgelist = null;
             }
         }

         // Rebuilt on every creation from non-empty slots only. An avatar id of 0 marks an empty
         // part, and ids with no base avatar are skipped.
         m_lstCopyAvatar.Clear();
         foreach (AvatarEquip eTemp in oAvatarEquips)
         {
             if (null == eTemp)
             {
                 continue;
             }
             if (0 == eTemp.nAvatarID)
             {
                 continue;
             }

             BaseAvatar oAvatart = DataLoader.GetInstance().GetBaseAvatar(eTemp.nAvatarID);
             if (null != oAvatart)
             {
                 m_lstCopyAvatar.Add(oAvatart);
             }
         }

         // Created with the mall gender, which is the same value every caller passes as nSex. The
         // identity fields gathered above are applied only when creation returns a dancer.
         m_ShopPlayer = m_PlayerControl.CreateShopPlayer((short)nBodyID, (byte)GetMallSex(), oAvatarEquips, badgelist);
         if (null != m_ShopPlayer)
         {
             m_ShopPlayer.SetShowRideWingType(DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.LimitBuyUI, 1));
             m_ShopPlayer.CharId = charid;
             m_ShopPlayer.PlayerSex = gender;
             m_ShopPlayer.PlayerName = name;
             m_ShopPlayer.HeadIconId = headid;
             m_ShopPlayer.PlayIdleAnimation();
         }

         EventMgr.Instance.FireEvent(EEventType.Mall_UpdatePlayer, null);
     }

     public BaseAvatar GetBaseAvatarFormEquip(EAvatarParts Type)
     {
         // Returns the first starting-outfit avatar for the given part, or null when the dancer
         // began with nothing there.
         BaseAvatar oAvatar = null;

         foreach (BaseAvatar eAvatar in m_lstCopyAvatar)
         {
             if (eAvatar == null || eAvatar.ePart != Type)
             {
                 continue;
             }

             oAvatar = eAvatar;
             break;
         }

         return oAvatar;
     }

     /// <summary> 销毁角色 </summary>
     private void DestroyPlayer()
     {
         if (null == m_ShopPlayer)
         {
             return;
         }
         // The player control deletes the object, and the reference is cleared so later calls see
         // no dancer.
         m_PlayerControl.DeletePlayerObject(m_ShopPlayer);
         m_ShopPlayer = null;
     }

     /// <summary> 选中物品 </summary>
     public void OnSelectItem(MallItem _Item)
     {
         if (_Item == null)
         {
             return;
         }

         // The reference comparison makes a second click on the same MallItem a toggle. For
         // example, clicking a hat once tries it on, and clicking it again restores the original
         // hat or removes the hat part.
         bool bSameItem = false;
         if (m_SelectedMallItem == _Item)
         {
             bSameItem = true;
         }

         // 如果是物品-saleType
         if (_Item.ItemType == (byte)EMallItemType.Item)
         {
             // Plain items are only selected: nothing is tried on and there is no toggle.
             m_SelectedMallItem = _Item;
             return;
         }

         BaseAvatar BaseAvatar = null;
         // 如果商品属性-ispackage是服装类，要更改装备
         if (_Item.ItemType == (byte)EMallItemType.AvatarItem)
         {
             BaseAvatar = DataLoader.GetInstance().GetBaseAvatar(_Item.ItemId);
         }

         // Returns without changing the selection when the item is neither an avatar item nor
         // found in the base avatar data.
         if (BaseAvatar == null)
         {
             return;
         }

         // 申请替换或者脱掉指定ID的衣服
         if (bSameItem == false)
         {
             m_SelectedMallItem = _Item;
             ChangeAwartar(BaseAvatar, false);

             AddPayingItem(_Item, BaseAvatar);
         }
         else
         {
             m_SelectedMallItem = null;
             // Undoing a try-on restores that part from the starting outfit. If the dancer started
             // with nothing there, the part is taken off.
             BaseAvatar LastHistoryAvatar = GetBaseAvatarFormEquip(BaseAvatar.ePart);
             if (LastHistoryAvatar == null)
             {
                 m_PlayerControl.TakeOffAvatar(m_ShopPlayer, BaseAvatar.ePart);
             }
             else
             {
                 ChangeAwartar(LastHistoryAvatar, false);
             }

             DelPayingItem(_Item);
         }
     }

     /// <summary> 更改服装 </summary>
     public void ChangeAwartar(BaseAvatar Avatar, bool bCover)
     {
         // ChangeAwartar puts the base avatar on the preview dancer. If the player already owns
         // that item, its colour and effect customisations come from the bag. The change is
         // recorded per part in currentCopyPlayerPutOnID.
         if (Avatar == null)
         {
             return;
         }

         if (null == m_ShopPlayer)
         {
             return;
         }

         AvatarDiyArea _AvatarDiyArea = null;
         AvatarDiyEquipSpecialEffects _EvoDiyData = null;

         AvatarItem _avataritem = Bag.Instance.GetEquipItem(Avatar.nId);
         if (_avataritem != null)
         {
             _AvatarDiyArea = _avataritem.colorDiyData;
             _EvoDiyData = _avataritem.evoDiyData;
         }

         int nLoadCount = m_PlayerControl.PutOnAvatar(m_ShopPlayer, Avatar.nId, _AvatarDiyArea, _EvoDiyData);

         AvatarItem temPutOnItem = new AvatarItem();

         temPutOnItem.AvatarBase = Avatar;

         // An owned item is recorded as the bag's own AvatarItem. Otherwise a new AvatarItem that
         // only wraps the base avatar is recorded, and CheckPutOnAvatarIDInBuyBack later swaps it
         // for the purchased instance.
         AvatarItem sendAvatar = _avataritem == null ? temPutOnItem : _avataritem;
         ChangeAvatarItem(ref currentCopyPlayerPutOnID, sendAvatar);

         // Parts the dancer had to take off because of this change lose their try-on entries. For
         // example, putting on a piece that removes both top and trousers drops the tried-on top
         // and trousers from the one-key-buy list.
         List<int> MiSTakeAvatar = m_ShopPlayer.GetAvatarChangeTakeOff();
         if (MiSTakeAvatar.Count > 0)
         {
             foreach (var item in MiSTakeAvatar)
             {
                 BaseAvatar oTemp = DataLoader.GetInstance().GetBaseAvatar(item);
                 if (oTemp == null)
                 {
                     continue;
                 }
                 DelPayingItem(oTemp.ePart);
             }
         }

         // Loading progress restarts at 0, and the loading indicator is shown only when
         // PutOnAvatar reports assets still to load.
         m_ShopPlayer.LoadAspectProgress = 0;
         if (nLoadCount > 0)
         {
             DynamicUI.GetInstance().LimitBuyUI.VisiableLoadAsset(true);
         }
         m_ShopPlayer.PlayChangeAvatarAnim(Avatar);
     }

     /// <summary> 增加试穿物品 </summary>
     private void AddPayingItem(MallItem MallItem, BaseAvatar AvatarBase)
     {
         if (null == MallItem)
         {
             return;
         }

         // Only avatar items with a resolved base avatar enter the try-on list; plain items never
         // do.
         if (null == AvatarBase || MallItem.ItemType != (byte)EMallItemType.AvatarItem)
         {
             return;
         }

         if (null == m_lstPayingAvatar)
         {
             return;
         }

         // The list keeps one entry per part: the first entry of the same part is removed, and the
         // new item is then appended at the end. The break is enough because the list never holds
         // two entries for one part.
         int nCount = m_lstPayingAvatar.Count;
         for (int i = 0; i < nCount; ++i)
         {
             if (null == m_lstPayingAvatar[i])
             {
                 continue;
             }

             BaseAvatar Base = DataLoader.GetInstance().GetBaseAvatar(m_lstPayingAvatar[i].ItemId);
             if (null == Base)
             {
                 continue;
             }

             // 相同部件替换
             if (Base.ePart == AvatarBase.ePart)
             {
                 m_lstPayingAvatar.RemoveAt(i);

                 break;
             }
         }

         // 添加新增物品
         m_lstPayingAvatar.Add(MallItem);
     }

     /// <summary> 清除试穿物品 </summary>
     private void ClearPayingItem()
     {
         if (null != m_lstPayingAvatar)
         {
             m_lstPayingAvatar.Clear();
         }

         // The shopping cart is reset together with the try-on list, so the two never drift apart
         // on a reset.
         ShoppingCart.Instance.Reset(true);
     }

     /// <summary> 清除试穿物品 </summary>
     private void DelPayingItem(EAvatarParts ePart)
     {
         if (null == m_lstPayingAvatar)
         {
             return;
         }

         // Removes only the first entry whose base avatar matches the part. Entries that cannot be
         // resolved are left alone.
         for (int i = 0; i < m_lstPayingAvatar.Count; ++i)
         {
             MallItem eItem = m_lstPayingAvatar[i];
             if (null == eItem)
             {
                 continue;
             }

             BaseAvatar eBase = DataLoader.GetInstance().GetBaseAvatar(eItem.ItemId);
             if (null == eBase)
             {
                 continue;
             }

             if (eBase.ePart == ePart)
             {
                 m_lstPayingAvatar.RemoveAt(i);

                 break;
             }
         }
     }
     private void DelPayingItem(MallItem MallItem)
     {
         if ((null != m_lstPayingAvatar) && (null != MallItem))
         {
             // Removes by list equality rather than by part, for the exact item that was toggled
             // off.
             m_lstPayingAvatar.Remove(MallItem);
         }
     }

     /// <summary> 打开购物车 </summary>
     public void OpenShoppingCart()
     {
         // An empty cart gives a tip instead of opening. The message follows the shop usage:
         // donate, wish, or ordinary shopping.
         if (ShoppingCart.Instance.ShoppingCartCount <= 0)
         {
             MESSAGE_ID eMsgId = MESSAGE_ID.SHOPPINGCART_NO_SHOP;
             if (GetShopUsage() == EShopUsage.Donate)
             {
                 eMsgId = MESSAGE_ID.SHOPPINGCART_NO_DONATE;
             }
             else if (GetShopUsage() == EShopUsage.Wishing)
             {
                 eMsgId = MESSAGE_ID.SHOPPINGCART_NO_WISH;
             }

             MessageBox.Instance.CreateTipIdBox(eMsgId, 1.5f);

             return;
         }

         ShoppingCart.Instance.OpenMenu();
     }

     /// <summary> 一键购买 </summary>
     public void OneKeyBuy()
     {
         // One-key buy uses the current try-on list, not the cart contents, and shows a tip when
         // nothing is being tried on.
         if (m_lstPayingAvatar.Count <= 0)
         {
             MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.MALL_ONE_KEY_BUY_NO_ITEM, 2.0f);

             return;
         }

         ShoppingCart.Instance.OpenMenuWithOneKeyBuy(m_lstPayingAvatar);
     }

     /// <summary> 重置舞者信息 </summary>
     public void ResetPlayer()
     {
         // Rebuilding the dancer at the current mall gender drops every try-on from the preview,
         // so the try-on list and the selection are cleared to match it.
         CreatePlayer(GetMallSex());

         ClearPayingItem();

         m_SelectedMallItem = null;

         EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSelect, null);
         EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSex, null);
     }

     /// <summary> 更换性别 </summary>
     public void ChangeSex()
     {
         // 更改显示的动作
         if (GetMallSex() == 0)
         {
             SetMallSex(1);
         }
         else
         {
             SetMallSex(0);
         }

         ResetPlayer();

         // ResetPlayer has already fired Mall_UpdateSex, so listeners receive it twice per switch.
         EventMgr.Instance.FireEvent(EEventType.Mall_UpdateSex, null);

         // Reset before the grid refresh, so the refresh does not depend on the last key from the
         // other gender.
         m_lLastKey = -1;
         EventMgr.Instance.FireEvent(EEventType.Mall_UpdateGrid, true);
     }

     /// <summary> 更新当前选中 </summary>
     public void UpdateSelect()
     {
         EventMgr.Instance.FireEvent(EEventType.Mall_ShowStyle, false);

         EventMgr.Instance.FireEvent(EEventType.Mall_UpdateUseBtn, true);

         // 切窗口时统一刷新
         EventMgr.Instance.FireEvent(EEventType.Mall_UpdateGrid, true);
     }

    public static bool GetMallItemState(MallItem Item, MallItemState eStateType)
    {
        // The state is a bit field with one bit per MallItemState. For example, a state value of 3
        // gives mask 8, and Item.State 10 (binary 1010) ANDed with 8 equals 8, so the result is
        // true. Item must be non-null.
        int nIdx = 1 << (byte)eStateType;
        if ((Item.State & nIdx) == nIdx)
        {
            return true;
        }

        return false;
    }

    /// <summary> 兑换 </summary>
    public void ExchangeScore()
     {
         if (m_SelectedMallItem == null)
         {
             return;
         }

         // 需求商品积分小于镜像积分
         if (m_SelectedMallItem.GetPrice(EValidTimeType.FOREVER) > PlayerControl.GetInstance().ControlPlayer.Score)
         {
             MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_NOT_ENOUGH, 1f);
             return;
         }

         // When the debug flag is set, the bound-mail check is skipped and the exchange UI opens
         // directly.
         if (ScoreExchangeMgr.bDebug)
         {
             DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange, GUIBase.EUIShowType.Child);
             return;
         }

         // A player with no bound mail gets the bind-mail UI instead of the exchange.
         if (string.IsNullOrEmpty(PlayerControl.GetInstance().ControlPlayer.ScoreBindMail))
         {
             MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SCORE_MALL_FirstBindMail, 1f);
             DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_BindMail, GUIBase.EUIShowType.Child);
             return;
         }

         DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.Score_Mall_Exchange, GUIBase.EUIShowType.Child);
     }


    /// <summary>
    /// 从当前穿戴的avatarItem中取出id
    /// </summary>
    /// <param name="temAvatarItems"></param>
    /// <returns></returns>
    public static List<long> GetIDsFromAvatarItems(List<AvatarItem> temAvatarItems)
    {
        // Always returns a list, which is empty for null or empty input. It holds instance ids,
        // and entries without a base avatar are skipped.
        List<long> temID = new List<long>();

        if (null != temAvatarItems && temAvatarItems.Count > 0)
        {
            for (int i = 0, count = temAvatarItems.Count; i < count; i++)
            {
                AvatarItem tem = temAvatarItems[i];
                if (null == tem || null == tem.AvatarBase) continue;

                temID.Add(tem.ID);
            }
        }

        return temID;
    }

    /// <summary>
    /// 从当前穿戴的avatarItem中取出组件templateID
    /// </summary>
    /// <param name="temAvatarItems"></param>
    /// <returns></returns>
    public static List<int> GetTemplateIDsFromAvatarItems(List<AvatarItem> temAvatarItems)
    {
        // Same filter as GetIDsFromAvatarItems, but it collects template ids (AvatarBase.NId)
        // instead of instance ids.
        List<int> temID = new List<int>();

        if (null != temAvatarItems && temAvatarItems.Count > 0)
        {
            for (int i = 0, count = temAvatarItems.Count; i < count; i++)
            {
                AvatarItem tem = temAvatarItems[i];
                if (null == tem || null == tem.AvatarBase) continue;

                temID.Add(tem.AvatarBase.NId);
            }
        }

        return temID;
    }

    /// <summary>
    /// 检测当前穿戴的avatarID，只要一个不是当前玩家购买的，则发包让服务器更换
    /// </summary>
    private List<long> CheckPutOnAvatarIDInBuyBack()
    {
        // Returns null when nothing was bought or nothing was tried on. Otherwise it edits
        // currentCopyPlayerPutOnID in place, dresses the controlled player and returns instance
        // ids. Calling it is therefore never a pure check.
        if (null == currentBuyAvatarID || currentBuyAvatarID.Count == 0)
        {
            return null;
        }
        
        if (null == currentCopyPlayerPutOnID || currentCopyPlayerPutOnID.Count == 0)
        {
            return null;
        }

        //取ID
        List<long> buyAvatarIDs = GetIDsFromAvatarItems(currentBuyAvatarID);
        List<int> buyAvatarTemplateIDs = GetTemplateIDsFromAvatarItems(currentBuyAvatarID);

        // Each try-on whose instance was bought is kept. One whose template was bought is replaced
        // by the bought instance. Anything else is removed, and i-- re-checks the entry that
        // shifted into slot i. For example, with bought template 100, a wrapped try-on of template
        // 100 becomes the bought item, while one of template 200 is dropped.
        for (int i = 0; i < currentCopyPlayerPutOnID.Count; i++)
        {
             AvatarItem item = currentCopyPlayerPutOnID[i];
            if (null == item)
            {
                continue;
            }

             if (!buyAvatarIDs.Contains(item.ID))
             {
                 if (!buyAvatarTemplateIDs.Contains(item.AvatarBase.NId))
                 {
                     currentCopyPlayerPutOnID.RemoveAt(i);
                     i--;
                 }
                 else
                 {
                     AvatarItem temAvatar = GetAvatarItemByTemplateID(item.AvatarBase.NId, currentBuyAvatarID);

                     if (null != temAvatar)
                     {
                         currentCopyPlayerPutOnID[i] = temAvatar;
                     }
                 }
             }
         }

        if (null == currentCopyPlayerPutOnID || currentCopyPlayerPutOnID.Count == 0)
        {
            return null;
        }

        // The surviving try-ons are put on the real player. The returned ids describe the player's
        // full shown outfit, not only the new purchases.
        List<AvatarItem> temAvatarItems = PutOnBuySuccessAvatarAndPutOningToPlayerControl(currentCopyPlayerPutOnID);
        
        return GetAvatarIds(temAvatarItems);
    }

    //更换玩家身上的avatar
    private List<AvatarItem> PutOnBuySuccessAvatarAndPutOningToPlayerControl(List<AvatarItem> avatarList)
    {
        // Input that is null or empty returns null before anything is put on.
        List<AvatarItem> temAvatar = new List<AvatarItem>();
        if (null == avatarList || avatarList.Count == 0)
        {
            return null;
        }

        PlayerControl control = PlayerControl.GetInstance();
        DancePlayer player = null == control ? null : control.ControlPlayer;

        for (int i = 0, count = avatarList.Count; i < count; i++)
        {
            AvatarItem item = avatarList[i];

            if (null == item || null == item.AvatarBase) continue;
            // Each item is put on the controlled player with its customisation data. This assumes
            // the player control instance exists.
            int AvatarId = control.PutOnAvatar(player, item.AvatarBase.NId, item.colorDiyData, item.evoDiyData);
        }

        List<AvatarEquip> persnalWearAvatracTemplateID = null;
        if (player != null)
            persnalWearAvatracTemplateID = player.GetShowAvatarEquipList();

        // cloneAvatar is converted before the equip-list check, so it must be non-null even when
        // that check then returns null.
        List<AvatarItem> temCloneAvatar = cloneAvatar.ToList<AvatarItem>();
        if (null == persnalWearAvatracTemplateID || persnalWearAvatracTemplateID.Count == 0) return null;

        // Each shown equip template is resolved to an AvatarItem, first from the given list, then
        // from the pre-mall snapshot, then from the whole bag. Templates found in none of them are
        // left out of the result.
        for (int i = 0, count = persnalWearAvatracTemplateID.Count; i < count; i++)
        {
            AvatarEquip avatar = persnalWearAvatracTemplateID[i];
            if (null == avatar) continue;

            AvatarItem temAvatarItem = GetAvatarItemByTemplateID(avatar.nAvatarID, avatarList);
            if (null != temAvatarItem)
            {
                temAvatar.Add(temAvatarItem);
            }
            else
            {
                temAvatarItem = GetAvatarItemByTemplateID(avatar.nAvatarID, temCloneAvatar);

                if (null != temAvatarItem)
                {
                    temAvatar.Add(temAvatarItem);
                }
                else
                {
                    temAvatarItem = Bag.Instance.GetAvatarFormAll(avatar.nAvatarID);
                    if (null != temAvatarItem)
                        temAvatar.Add(temAvatarItem);
                }
            }
        }

        return temAvatar;
    }

    private AvatarItem GetAvatarItemByTemplateID(int templateID , List<AvatarItem> list)
    {
        // Returns the first item whose base avatar has the template id. It gives null for an empty
        // list or no match.
        if (null == list || list.Count == 0)
        {
            return null;
        }
        for (int i = 0, count = list.Count; i < count; i++)
        {
            AvatarItem tem = list[i];
            if (null == tem || null == tem.AvatarBase) continue;

            if (tem.AvatarBase.NId == templateID)
            {
                return tem;
            }
        }

        return null;
    }

    //还原二级装备
    public List<AvatarItem> GetAvatars(List<AvatarItem> avatarList)
    {
        // Null input returns null. Otherwise it returns a new list holding only the items
        // Bag.IsAvatarValid accepts, in their original order.
        if (null == avatarList)
        {
            return null;
        }

        List<AvatarItem> temAvatarItems = new List<AvatarItem>();

        for (int i = 0; i < avatarList.Count; i++)
        {
            if (Bag.IsAvatarValid(avatarList[i]))
            {
                temAvatarItems.Add(avatarList[i]);
            }
        }

        return temAvatarItems;
    }
    //还原二级装备
    public List<long> GetAvatarIds(List<AvatarItem> avatarList)
    {
        // Filters the same way as GetAvatars but returns instance ids. It also writes each
        // accepted id to the Unity error log.
        if (null == avatarList)
        {
            return null;
        }

        List<long> ids = new List<long>();

        for (int i = 0; i < avatarList.Count; i++)
        {
            if (Bag.IsAvatarValid(avatarList[i]))
            {
                ids.Add(avatarList[i].ID);
                Debug.LogError(avatarList[i].ID.ToString());
            }
        }

        return ids;
    }

    /// <summary>
    /// The ref parameter lets the method create the list when the caller's field is still null. A
    /// null item is ignored.
    /// </summary>
    private void ChangeAvatarItem(ref List<AvatarItem> temAvatarList, AvatarItem item)
    {
        if (null == item)
        {
            return;
        }

        if (null == temAvatarList)
        {
            temAvatarList = new List<AvatarItem>();
        }

        if (temAvatarList.Count == 0)
        {
            temAvatarList.Add(item);

            return;
        }

        int indxe = -1;

        // An item of the same part replaces the first matching entry in place; otherwise the item
        // is appended. Every entry therefore keeps one item per part.
        for (int i = 0, temCount = temAvatarList.Count; i < temCount; i++)
        {
            AvatarItem tem = temAvatarList[i];

            if (null == tem)
            {
                continue;
            }

            if (tem.AvatarBase.Part == item.AvatarBase.Part)
            {
                indxe = i;
                break;
            }
        }

        if (indxe == -1)
        {
            temAvatarList.Add(item);
        }
        else
        {
            temAvatarList[indxe] = item;
        }
    }

    public void ClearPutOnAndBuySuccessAvatar()
    {
        // Both lists are dropped together, so CheckPutOnAvatarIDInBuyBack returns null until new
        // purchases and try-ons are recorded.
        currentBuyAvatarID = null;
        currentCopyPlayerPutOnID = null;
    }

    //购物车数据添加后，存储当前购买成功的物品到临时保存的队列中
    public void AddAvatar(List<AvatarItemInfo> Infos)
    {
        if (null == Infos || Infos.Count == 0)
            return;

        if (null == currentBuyAvatarID)
        {
            currentBuyAvatarID = new List<AvatarItem>();
        }

        // Every info is appended without checking for duplicates. When the template is unknown the
        // base avatar is null, and the id helpers later skip that item.
        for (int i = 0, count = Infos.Count; i < count; i++)
        {
            AvatarItemInfo tem = Infos[i];

            BaseAvatar oBaseAvatar = DataLoader.GetInstance().GetBaseAvatar(tem.TemplateId);

            AvatarItem tempItem = new AvatarItem();

            tempItem.BindState = tem.Bind;
            tempItem.ID = tem.InstanceId;
            tempItem.ItemTableID = tem.TemplateId;
            tempItem.AvatarBase = oBaseAvatar;
            tempItem.ValidTime = tem.ValidTime;
            tempItem.Count = tem.Count;
            tempItem.Type = EBagItemType.EBagItemType_BaseAvatar;
            tempItem.colorDiyData = tem.DiyAreas;
            tempItem.evoDiyData = tem.DiyEffects;

            currentBuyAvatarID.Add(tempItem);
        }
    }

    public bool isShowTipsChangeAvatarForServer()
    {
        // This runs the full CheckPutOnAvatarIDInBuyBack pass, so asking only whether to show the
        // tip also rewrites the recorded try-ons and dresses the player.
        List<long> ids = CheckPutOnAvatarIDInBuyBack();
        if (null != ids)
        {
            if (ids.Count > 0)
            {
                return true;
            }

            return false;
        }

        return false;
    }

    //购物车去结算前，发送更换装备的数据
    public void SendChangeAvatar()
    {
        // Nothing is sent unless saving the current outfit was requested through
        // isStoreCurrentAvatar.
        if (!isStoreCurrentAvatar)
            return;

        List<long> ids = CheckPutOnAvatarIDInBuyBack();

        if (null == ids || ids.Count == 0)
        {
            return;
        }

        // The resolved instance ids go to the wardrobe, which sends the change-avatar message to
        // the server.
        Wardrobe.Instance.DoSendChangeAvatarMsg(ids);
    }
}
