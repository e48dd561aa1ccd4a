/*
 * Handles button callbacks on the wishing panels and forwards each to the WishingSystem singleton.
 * Buttons tied to one wish find the enclosing WishingListSummay to get its wish id. Deleting and
 * achieving go through a MessageBox confirmation, and the action runs only when the user confirms.
 */
using UnityEngine;

/// <summary>
/// 许愿界面UI事件代理
/// </summary>
[AddComponentMenu("welroro/Wishing/WishingUIEvent")]
public class WishingUIEvent : MonoBehaviour {

    void OnRealizedBtn() {
        WishingSystem.Instance.ChangeWishingUIPage( WishingSystem.EWishUIPage.Realized );
    }

    void OnUnRealizedBtn() {
        WishingSystem.Instance.ChangeWishingUIPage( WishingSystem.EWishUIPage.UnRealized );
    }

    void OnClose() {
        WishingSystem.Instance.CloseWishingUI();
    }

    void OnDelWish() {
        // Clicks are ignored unless WishingSystem reports isSelf.
        if (!WishingSystem.Instance.isSelf)
                return;

        WishingListSummay wish = NGUITools.FindInParents<WishingListSummay>( gameObject );
        if(null == wish)
            return;

        // The wish id travels as the box parameter and returns boxed, which is why OnDelConfirm
        // casts it back to long.
        MessageBox.Instance.CreateMessageIdBox( MESSAGE_ID.DEL_WISH_CONFIRM, OnDelConfirm, wish.Wish.WishId );
    }

    void OnDelConfirm( bool ok, object param ) {
        if (ok) {
            long id = (long)param;
            WishingSystem.Instance.DelWishing( id );
        }
    }
    void OnAchieveWishingUIClose()
    {
        WishingSystem.Instance.CloseAchieveWishingUI();
    }

    void OnAchieve() {
        bool self = WishingSystem.Instance.isSelf;
        WishingListSummay wish = NGUITools.FindInParents<WishingListSummay>( gameObject );
        if (null == wish)
                return;
            // For the viewer's own wish this opens the invite view; for another character's wish
            // it opens the achieve view, both for the same id.
            if (self)
                WishingSystem.Instance.ShowInviteAchieveWishingUI(wish.Wish.WishId);
            else  
                WishingSystem.Instance.OnShowAchieveWishingUI( wish.Wish.WishId );
    }
     void OnEnsureAchieveWish()
     {
         MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.ACHIEVE_WISHING_CONFIRM, OnEnsureAchieveWishConfirm, null);
     }
     void OnEnsureAchieveWishConfirm(bool ok, object param)
     {
         if (ok)
         {
              // The target comes from CurrShowCharId and AchieveWishId held by WishingSystem,
              // since the box parameter here is null.
              WishingSystem.Instance.AchieveWishing( WishingSystem.Instance.CurrShowCharId, WishingSystem.Instance.AchieveWishId );
              OnAchieveWishingUIClose();
         }
     }

     private void OpenFriendListUI()
     {
         FriendLogicMain.Instance.ShowFriendListUI(EFriendListUsage.Wishing);
     }
}
