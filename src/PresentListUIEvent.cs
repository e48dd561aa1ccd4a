/*
 * Button handlers for the gift list screen: the page buttons ask PresentSystem to switch pages,
 * the close button asks it to close the gift UI, and the wardrobe button closes the gift UI before
 * opening the wardrobe.
 */
using System.Runtime.CompilerServices;

using UnityEngine;
using IxbeLix;

[AddComponentMenu("rrmusic/Present/PresentListUIEvent")]
public class PresentListUIEvent : MonoBehaviour {

    // 跳转衣柜
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnGoToWardrobe() {
        // Goes through the same close path as the close button.
        OnClose();
        Wardrobe.Instance.open();
    }

    // 跳转商城
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnGoToMall() {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnClose() {
        PresentSystem.Instance.ClosePresentUI();
    }

    // 跳转赠送礼
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnMySendBtn() {
        PresentSystem.Instance.ChangeUIPage(EPresentUIPage.DonateDetail);
    }

    // 跳转收礼物
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnMyGiftBtn() {
        PresentSystem.Instance.ChangeUIPage(EPresentUIPage.Gift);
    }

    // 跳转送礼统计
    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnMySendStatBtn() {
        PresentSystem.Instance.ChangeUIPage(EPresentUIPage.Donate);
    }
}
