/*
 * Builds the reward list for one ranking type in two passes. SetAwardInfo scans the Onthelist
 * table for rows of that type and records each row's rank range and position in the static
 * awardInfos list. It then clones a hidden template row per entry, filled with a text line of
 * currency amounts, and sends a CSReqRankPrize request. ReceiveAwardInfo takes an SCRankPrize
 * message and matches each recorded range to a prize entry. It builds that prize's icons under the
 * row saved for the range, tracking each icon in iconList. OnClickAwardItem reads back the prize
 * stored on a clicked icon and opens its description panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 排行榜奖励信息显示 
/// </summary>
[AddComponentMenu("welroro/Ranking/RankingAwardInfoPanel")]
public class RankingAwardInfoPanel : MonoBehaviour
{
    #region Public Interface
    /// <summary>
    /// 初始化面板信息
    /// </summary>
    /// <param name="type"></param>
    public void SetAwardInfo( ERankingType type )
    {
        // awardInfos is static, so it is emptied before being refilled for the new type;
        // ReceiveAwardInfo later walks whatever this call leaves in it.
        awardInfos.Clear();
        ClientDataLoader loader = GlobalScriptInstanceMgr.Instance._DataLoader;
        string allstr = string.Empty;
        string infostr = string.Empty;
        string str2 = string.Empty;
        string info = string.Empty;
        string tempInt = string.Empty;

        string strText3 = loader.GetMessageTxt( MESSAGE_ID.RANK_MUSIC_LEVEL_ACTIVITY_TIP );
        string strText4 = loader.GetMessageTxt( MESSAGE_ID.GAME_FREEDIAMOND );
        string strText5 = loader.GetMessageTxt( MESSAGE_ID.Game_Gold );        
        string strText7 = loader.GetMessageTxt(MESSAGE_ID.AWARD_TXT_TIP);

        // Returning here leaves awardInfos empty and the labels and grid untouched, and no prize
        // request is sent.
        if ( null == DataLoader.GetInstance().mOnthelistMap.VOnthelist )
            return;

        // The request is sent before the entries exist. Matching its reply needs each entry's
        // rootObj, which is only set in the grid loop further down.
        QueryAwardInfoByType( type );

        // i counts only rows of the requested type, so it equals that entry's grid row; e.g. if
        // the 1st and 3rd table rows match, they get indices 0 and 1.
        int i = 0;
        foreach ( Onthelist list in DataLoader.GetInstance().mOnthelistMap.VOnthelist.Values )
        {
            if (list.Type != type)
                continue;

            RankingAwardObject item = new RankingAwardObject();
            awardInfos.Add(item);

            allstr = string.Empty;
            info = string.Empty;
            infostr = string.Empty;
            tempInt = string.Empty;

            //个数
            if ( list.TopRank == list.BottomRank )
            {
                tempInt = list.TopRank.ToString();
                item.top = list.TopRank;
                item.bottom = item.top;
            }
            else
            {                
                tempInt = list.TopRank + " ~ " + list.BottomRank;
                item.top = list.TopRank;
                item.bottom = list.BottomRank;
            }


            item.index = i;

            //虚拟币            
            if ( list.Check > 0 )
            {
                info += strText7 + strText5 + list.Check;
            }            
            if ( list.IB > 0 )
            {
                if (info.Length > 0)
                    info += ", ";

                info += strText7 + strText4 + list.IB;
            }

            allstr = info;

            if (allstr.Length > 0 && infostr.Length > 0)
            {
                allstr += ", ";
            }
                
            allstr += infostr;

            // Each row's line ends in a newline; GetSplitString drops the final one, so the split
            // yields one string per row.
            str2 += StringFormat.Format( strText3, tempInt, allstr );
            str2 += "\n";

            i++;
        }

        if (null != txtRankStyle)
        {
            RankingTitle title = DataLoader.GetInstance().GetRankingTitle(type);
            txtRankStyle.text = title.RankingIntro;
        }

        if ( null != txtTip )
        {
            string tips = string.Empty;

            // If a type were both weekly and daily, the daily tip would win because it is assigned
            // last; if it is neither, the tip stays empty.
            if(RankingsLogic.isWeek(type))
            {
                tips = loader.GetMessageTxt(MESSAGE_ID.RANK_WEEK_AWARD_TIP);
            }
            if(RankingsLogic.isDay(type))
            {
                tips = loader.GetMessageTxt(MESSAGE_ID.RANK_DAY_AWARD_TIP);
            }

            txtTip.text = tips;
        }

        if ( null == parentgrid || null == copy )
            return;

        copy.SetActive( false );
        // Icons from the previous fill are released before their rows are destroyed.
        foreach ( BaseIconDisplay d in iconList )
        {
            if ( null != d )
                d.Delete();
        }
        iconList.Clear();
        // The template stays inactive and is only cloned; ClearGrid skips it by its InfoCopy name.
        ClearGrid( parentgrid.gameObject.transform );

        string[] result = GetSplitString( str2 );

        if ( null == result || result.Length <= 0 )
            return;

        // 填充GRID
        for ( int iLoop = 0; iLoop < result.Length; iLoop++ )
        {
            string txt = result[iLoop];

            // Rows are cloned in the same order the entries were numbered, so result[iLoop] and
            // the entry with index iLoop describe the same range, as long as no row's text holds a
            // newline of its own.
            GameObject objText = UnityEngine.Object.Instantiate( copy ) as GameObject;
            objText.SetActive( true );
            objText.transform.parent = parentgrid.transform;
            objText.transform.localPosition = Vector3.zero;
            objText.transform.localScale = Vector3.one;

            UILabel label = objText.GetComponentInChildren<UILabel>();
            if ( label != null )
                label.text = txt;

            // Links the entry to its row so ReceiveAwardInfo knows where to build that range's
            // icons.
            RankingAwardObject item = awardInfos.Find(
                delegate(RankingAwardObject arg)
                {
                    return arg.index == iLoop;
                }
            );

            if (null != item)
            {
                item.rootObj = objText;
            }
        }

        // NGUI's UIGrid lays out its children again on its next update when this flag is set.
        parentgrid.repositionNow = true;
    }

    string[] GetSplitString( string param)
    {
        if (string.IsNullOrEmpty(param))
            return null;

        // Example: "1:a\n2:b\n" becomes "1a\n2b" and splits into two lines. Every colon in the
        // text is removed, not only those in separators.
        int lastChar = param.Length;
        param = param.Substring( 0, lastChar -1)  ;   
        param = param.Replace( ":", string.Empty);
        return param.Split( '\n' );
    }

    void ClearGrid( Transform grid )
    {
        // Unity's Destroy takes effect at the end of the frame, so children stay in place and
        // indexing up to the count read here remains valid during the loop.
        int childCount = grid.childCount;

        for ( int iLoop = 0; iLoop < childCount; iLoop++ )
        {
            GameObject obj = grid.GetChild( iLoop ).gameObject;
            if ( obj.name == "InfoCopy" )
            {
                continue;
            }
            else if ( null != obj )
                UnityEngine.Object.Destroy( obj );
        }
    }
    #endregion
    #region Protected Methods
    private void Awake()
    {
        txtInfo = NGUITools.FindChildComponent<UILabel>( this.gameObject, "AwardInfo/Info" );
        parentgrid = NGUITools.FindChildComponent<UIGrid>( this.gameObject, "AwardInfo/Grid" );
        // copy is the row template that SetAwardInfo clones for each reward line.
        copy = NGUITools.FindChild( this.gameObject, "AwardInfo/Grid/InfoCopy" );

        txtTip = NGUITools.FindChildComponent<UILabel>(this.gameObject, "BGP/Tip");
        txtRankStyle = NGUITools.FindChildComponent<UILabel>(this.gameObject, "BGP/RankStyle");
    }

    public void OnDestroy()
    {
        if (null != iconList)
        {
            foreach (BaseIconDisplay d in iconList)
            {
                if (null == d)
                {
                    continue;
                }
                d.Delete();
            }

            iconList.Clear();
        }
    }

    private UILabel txtRankStyle;
    private UILabel txtTip;
    private UILabel txtInfo;
    private UIGrid parentgrid;
    private GameObject copy;

    /// <summary>
    /// Static so that ReceiveAwardInfo, itself static, can reach the entries; each SetAwardInfo
    /// call replaces them.
    /// </summary>
    private static List<RankingAwardObject> awardInfos = new List<RankingAwardObject>();
    /// <summary>
    /// Static and emptied in OnDestroy and whenever SetAwardInfo rebuilds the grid. Every icon made
    /// for any panel since the last rebuild or destroy stays listed until then.
    /// </summary>
    private static List<BaseIconDisplay> iconList = new List<BaseIconDisplay>();
    #endregion

    #region Private Methods
    private void QueryAwardInfoByType( ERankingType type )
    {
        IxbeLix.CSReqRankPrize tMsg = new IxbeLix.CSReqRankPrize();
        // The ranking type is sent as a short, so its enum value must fit that range.
        tMsg.RankType = (short)type;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg( tMsg );
    }

    public static void ReceiveAwardInfo( Thrift.Protocol.TBase tMsg )
    {
        // Each entry needs an exact match on both top and bottom rank; an entry without one gets
        // no icons.
        IxbeLix.SCRankPrize msg = tMsg as IxbeLix.SCRankPrize;
        foreach ( RankingAwardObject item in awardInfos )
        {
            IxbeLix.RankingPrize prize = msg.RankPrizes.Find(
                delegate(IxbeLix.RankingPrize p)
                {
                    return p.TopRank == item.top && p.BottomRank == item.bottom;
                }
            );

            if ( null == prize )
                continue;


            RankingAwardInfo info = new RankingAwardInfo();
            info.Init( item.rootObj );
            // The inactive AwardMono serves as the icon template that CreateAwardItem clones under
            // AwardGrid.
            info.AwardMono_Active = false;

            // 创建数值奖励项
            int j = 0;
            if ( null != prize.Prizes.NumberPrizes )
            {
                for ( int i = 0; i < prize.Prizes.NumberPrizes.Count; i++ )
                {
                    IxbeLix.NumberPrize number = prize.Prizes.NumberPrizes[ i ];
                    CreateAwardItem( info.AwardGrid.gameObject, info.AwardMono.gameObject, i, number, IxbeLix.PrizeTypeBase.NUMBERPRIZE );
                }

                // j offsets item names past the number prizes; with 2 number prizes, the items
                // become Item_02, Item_03 and so on.
                j += prize.Prizes.NumberPrizes.Count;
            }

            List<IxbeLix.ItemPrize> items = prize.Prizes.mergeItemPrize;
            if (null != items)
            {
                //道具
                for (int i = 0; i < items.Count; i++)
                {
                    IxbeLix.ItemPrize itemPrize = items[i];
                    CreateAwardItem(info.AwardGrid.gameObject, info.AwardMono.gameObject, i + j, itemPrize, itemPrize.m_prizeType);
                }
            }

            info.AwardGrid_Reposition();
        }
    }

    private static void CreateAwardItem( GameObject parent, GameObject copy, int index, object data, IxbeLix.PrizeTypeBase type )
    {
        GameObject objItem = NGUITools.AddChild( parent, copy );
        objItem.SetActive( true );
        // D2 pads to two digits, e.g. index 3 gives Item_03.
        objItem.name = "Item_" + index.ToString( "D2" );

        RankingAwardCopy mono = new RankingAwardCopy();
        mono.Init( objItem );

        BaseIconDisplay iconDisplay = new BaseIconDisplay();
        iconList.Add(iconDisplay);
        iconDisplay.Init(mono.Icon);

        string iconName = null;

        //物品
        IxbeLix.ItemPrize itemPrize = data as IxbeLix.ItemPrize;
        IxbeLix.NumberPrize numberPrize = data as IxbeLix.NumberPrize;

        int itemlID = 0;
        if (null != itemPrize)
        {
            itemlID = itemPrize.ItemId;
        }
        else if (null != numberPrize)
        {
            itemlID = GlobalFunction.GetMoneyItemId(numberPrize.Numbertype);
        }
        
        // Badge and fashion prizes use their own tables. Anything else, number prizes included, is
        // looked up as an item and then as an avatar. With no match, iconName stays null and is
        // passed to SetIcon as is.
        switch ( type )
        {
            case IxbeLix.PrizeTypeBase.BADGEPRIZE:
                Badge badge = DataLoader.GetInstance().GetBadge( itemlID );
                if ( null != badge )
                    iconName = badge.BadgeIcon;
                break;
            case IxbeLix.PrizeTypeBase.FASHIONPRIZE:
                FashionCenter fc = DataLoader.GetInstance().GetFashionCenter( itemlID );
                if ( null != fc )
                    iconName = fc.IconName;
                break;
            default:
                if (Item.IsItem(itemlID))
                {
                    BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemlID);
                    if(null != baseItem)
                    {
                        iconName = baseItem.SzIcon;
                    }
                }
                else if (Item.IsAvatar(itemlID))
                {
                    BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(itemlID);
                    if(null != avatar)
                    {
                        iconName = avatar.SzIcon;
                    }                    
                }
                break;
        }

        iconDisplay.SetIcon(iconName);

        // Both values are stored on the clicked object, one of them possibly null;
        // OnClickAwardItem tries the item prize first, then the number prize.
        mono.AwardMono.SetProgramParam1( itemPrize );
        mono.AwardMono.SetProgramParam2( numberPrize );
    }
    #endregion

    #region Static methods
    /// <summary>
    /// 查看装扮信息
    /// </summary>
    /// <param name="MonoParam"></param>
    public static void OnClickAwardItem( MonoToScriptBase MonoParam )
    {
        IxbeLix.ItemPrize itemPrize = MonoParam.GetProgramParam1() as IxbeLix.ItemPrize;
        if ( null != itemPrize )
        {
            PublicUIMgr.Instance.ShowItemDescPanel( itemPrize );
            return;
        }

        IxbeLix.NumberPrize numberPrize = MonoParam.GetProgramParam2() as IxbeLix.NumberPrize;
        if (null != numberPrize)
        {
            PublicUIMgr.Instance.ShowItemDescPanel( numberPrize );
        }
    }
    #endregion
    #region class RankAwardInfo
    
    /// <summary>
    /// 显示物品信息
    /// </summary>
    public class RankingAwardObject
    {
        /// <summary>
        /// top and bottom hold the rank range used to find this entry's prize, index is its grid
        /// row, and rootObj is the cloned row, set only once SetAwardInfo builds the grid.
        /// </summary>
        public int top;
        public int bottom;
        public int index;
        public GameObject rootObj;
    }
    #endregion
}

/// <summary>
/// 详细信息按钮事件
/// </summary>
[AddComponentMenu("welroro/Ranking/RankingDetailBtnEvent")]
public class RankingDetailBtnEvent : MonoBehaviour
{
    public UIButtonTween buttonTween;
}
