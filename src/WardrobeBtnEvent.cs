/*
 * Button handlers for a wardrobe screen, each forwarding a click to the Wardrobe singleton or to
 * another manager. Public fields configure each button instance: the item it acts on and the
 * category it selects. The main wardrobe UI is cached in Start.
 */
using System.Linq;
using UnityEngine;

public class WardrobeBtnEvent : MonoBehaviour
{
    private GUIWardrobeNew m_Wardrobe;

    public int ListItemIndex = -1;//,背包物品列表 - 序号
    public IxbeLix.MallItem mMallItem;//, 现在商店 - 物品
    public WardrobeItemData mItem;//, 点击背包(左侧)物品 - 详细页面的物品
    public bool mUpShow = false;//详细页面往上拉

    public EWardrobeFirstCategory mLv1;
    public EWardrobeSecondCategory mLv2;
    public EThirdCategory mLv3;

    void Start()
    {
        // This lookup may return null, so OnReturnLv2 checks it before use.
        m_Wardrobe = DynamicUI.GetInstance().WardrobeNewMainUI;
    }

    void OnMoveLeft()
    {
        int nPage = Wardrobe.Instance.CurrShowSmallPage - 1;
        // Stops at the first page: when on page 0, nPage is -1 and no event fires.
        if (nPage >= 0)
        {
            EventMgr.Instance.FireEvent(EEventType.Wardrobe_MoveGrid, nPage);
        }
    }

    void OnMoveRight()
    {
        int nPage = Wardrobe.Instance.CurrShowSmallPage + 1;
        // Pages run from 0 to TotalSmallPageCount-1, so with 5 pages a move from page 4 to 5 is
        // dropped.
        if (nPage < Wardrobe.Instance.TotalSmallPageCount)
        {
            EventMgr.Instance.FireEvent(EEventType.Wardrobe_MoveGrid, nPage);
        }
    }

    void OnReturnLv2()
    {
        // The second category is reset to All before the UI leaves level two.
        Wardrobe.Instance.SelectLv2(EWardrobeSecondCategory.All);
        if (m_Wardrobe != null)
        {
            m_Wardrobe.ReturnFormLv2(0);
        }
    }

    void OnClickLv1()
    {
        // Level-one buttons reuse the level-two path, so they select by mLv2 and need that field
        // set.
        OnClickLv2();
    }

    void OnClickLv2()
    {
        Wardrobe.Instance.SelectLv2(mLv2);
    }

    void OnClickLv3()
    {
        Wardrobe.Instance.SelectLv3(mLv3);
    }

    void OnOK()
    {
    }

    void OnDel()
    {
        // The loop runs once, and its breaks act as early returns: while a suit is shown, only the
        // suit-delete confirmation event fires and no item is deleted.
        while(true)
        {
            if (SuitMgr.GetInstance().hasShow)
            {
                EventMgr.Instance.FireEvent(EEventType.Suit_DelSuitConfirm, null);
                break;
            }
            Wardrobe.Instance.DelItem();
            break;
        }
    }

    void OnSell()
    {
        Wardrobe.Instance.SellItem();       
    }

    ///分解按钮
    void OnDecomposeBtnClick()
    {
        DeComposeMgr.GetInstance().DecomposeItem(Wardrobe.Instance.SelectItem); 
    }
    
    void OnReset()
    {
        Wardrobe.Instance.Refresh();
    }
    
    void OnClickSendGiftBtn()
    {
        Wardrobe.Instance.OpenSendGiftUI();
    }

    void OnSlot()
    {
        Wardrobe.Instance.ClickSlot(mItem);
    }

    void OnMovePage(int nIndex)
    {
        Wardrobe.Instance.MoveSmallPage(nIndex);
    }

    void OnMall()
    {
        // All dynamic UI is destroyed before the mall opens.
        DynamicUI.GetInstance().DestroyAllUI();
        Mall.Instance.OpenMallUI();
    }

    void OnOpenRenew()
    {
        Wardrobe.Instance.OpenRenewUI(mItem);
    }

    void OnPutOn()
    {
    }

    void TakeOut()
    {
    }

    void UseItem()
    {
        Wardrobe.Instance.UseItem();
    }

    void OnSuitBtn()
    {
        Wardrobe.Instance.ShowSuitPanel();
    }

    void OnFashionBtn()
    {
        FashionCenterMgr.GetInstance().OpenFashionCenter(IxbeLix.FashionSubType.DANCE_ENTER_EFFECT); 
    }

    void OnRecharge()
    {
        RechargeSystem.Instance.OpenRechargeUI(false, RechargeSystem.ExchargeFor.diamond);
    }
}
