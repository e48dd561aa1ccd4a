/*
 * Shows one received gift record: the sender's basic info, the date sent, and a grid of item
 * cards. Awake finds the widgets and hides the card template. SetRecvPresentList fills the sender
 * and date, then gives each item a card, reusing one whose item id matches or cloning the
 * template. It repositions the grid last. Cards stay in listSimpleMallItemSummary across calls and
 * are never removed.
 */
using System.Collections.Generic;

using System.Runtime.CompilerServices;

using UnityEngine;
using IxbeLix;

[AddComponentMenu("rrmusic/Present/PresentRecvInfoSummary")]
public class PresentRecvInfoSummary : MonoBehaviour {
    Wish recvPresentInfo;
    public Wish PresentInfo {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return recvPresentInfo;
        }
    }

    List<SimpleMallItemSummary> listSimpleMallItemSummary = new List<SimpleMallItemSummary>();
    PlayerBaseInfoSummay playerBaseInfoSummay;

    UILabel txtSendTime;
    /// <summary>
    /// Awake overwrites this field with the child found under "Grid/Present".
    /// </summary>
    public SimpleMallItemSummary cboSimpleMallItemSummaryTemplate;
    UIGrid gridSimpleMallItemSummary;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetRecvPresentList(Wish recvInfo) {
        recvPresentInfo = recvInfo;

        playerBaseInfoSummay.SetBaseInfo(recvInfo.OverCharId, recvInfo.OverCharName, recvInfo.OverSex, recvInfo.OverHeadIconId);

        var t = MathUtility.TransSrvTimeStampToLocalTime(recvInfo.OverTime);
        // Only year, month and day are shown; the time of day is dropped.
        txtSendTime.text = StringFormat.Format("{0}-{1}-{2}", t.Year, t.Month, t.Day);

        foreach (var thing in recvInfo.Items) {
            // Items sharing an ItemId share one card, and the later item's SetItemInfo overwrites
            // the earlier one.
            SimpleMallItemSummary summary = GetSimpleMallItemSummary(thing.ItemId, true);
            summary.SetItemInfo(thing);
        }

        // Runs once, after all cards exist and are active, so the grid lays them out together.
        gridSimpleMallItemSummary.Reposition();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    SimpleMallItemSummary GetSimpleMallItemSummary(int itemid, bool createIfMissing) {
        foreach (var i in listSimpleMallItemSummary) {
            if (i.simpleMallItem.ItemId == itemid) {
                return i;
            }
        }

        if (createIfMissing) {
            var s = CreateNewSummary();
            listSimpleMallItemSummary.Add(s);
            return s;
        }

        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake() {
        cboSimpleMallItemSummaryTemplate = NGUITools.FindChildComponent<SimpleMallItemSummary>(gameObject, "Grid/Present");
        // Hidden so the template itself never shows as an item; only active clones appear.
        cboSimpleMallItemSummaryTemplate.gameObject.SetActive(false);

        playerBaseInfoSummay = NGUITools.FindChildComponent<PlayerBaseInfoSummay>(gameObject, "PlayerInfo");
        txtSendTime = NGUITools.FindChildComponent<UILabel>(gameObject, "PlayerInfo/Time");
        gridSimpleMallItemSummary = NGUITools.FindChildComponent<UIGrid>(gameObject, "Grid");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    SimpleMallItemSummary CreateNewSummary() {
        // Parented under the grid so Reposition lays the new card out with the rest.
        var go = NGUITools.AddCloneChild(gridSimpleMallItemSummary.gameObject, cboSimpleMallItemSummaryTemplate.gameObject, false);
        // The clone copies the template's inactive state, so it must be switched on here.
        go.SetActive(true);

        return go.GetComponent<SimpleMallItemSummary>();
    }
}
