/*
 * Shows one gift item with its name, icon, price and currency icon for a chosen validity period,
 * plus an editable quantity field. SetPresentInfo stores the item, writes the name, requests the
 * icon, then assigns CurrencyTimeType, whose setter writes the price and currency sprite. Awake
 * finds the child widgets by path. Count clamps the quantity and mirrors it into the input. Update
 * polls the input text each frame, and losing focus resets it to Count; both fire
 * Present_SetSendPresentCount.
 */
using System.Runtime.CompilerServices;

using UnityEngine;

using IxbeLix;

[AddComponentMenu("rrmusic/Present/PresentItemSummary")]
public class PresentItemSummary : MonoBehaviour {

    /// <summary>
    /// Starts as FOREVER until SetPresentInfo or CurrencyTimeType changes it, and selects which
    /// price and currency are read from the gift.
    /// </summary>
    IxbeLix.EValidTimeType eCurrencyTimeType = IxbeLix.EValidTimeType.FOREVER;
    /// <summary>
    /// Starts at 1, the minimum the Count setter enforces.
    /// </summary>
    int nPresentCount = 1;
    public MallItem PresentItem {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return presentItem;
        }
    }

    IxbeLix.MallItem presentItem;
    public int Count {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return nPresentCount;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            nPresentCount = value;
            // Zero and negative values are stored as 1, so Count = 0 or Count = -5 both show "1".
            if (nPresentCount < 1) {
                nPresentCount = 1;
            }
            if (null != inputPresentCount) {
                inputPresentCount.text = nPresentCount.ToString();
                if (null != inputPresentCount.label) {
                    inputPresentCount.label.text = Count.ToString();
                }
                // Recording the written text here lets Update see no change, so this assignment
                // fires no count event.
                lastText = inputPresentCount.text;
            }
        }
    }

    public int InputCount {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            if (null == inputPresentCount) {
                return 0;
            }
            // The raw typed value, not Count: it is 0 when the input is missing or the text
            // doesn't parse, and it is not clamped, so "-3" yields -3.
            int tmp;
            int.TryParse(inputPresentCount.text, out tmp);
            return tmp;
        }
    }

    public bool CountCanInput {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != inputPresentCount) {
                inputPresentCount.enabled = value;
            }
        }
    }

    public long TotalPrice {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // The cast comes before the multiply, so the product is 64-bit; 100000 * 50000 gives
            // 5000000000, which exceeds int range. The price follows the current CurrencyTimeType.
            return (long)presentItem.GetPrice(eCurrencyTimeType) * Count;
        }
    }

    UILabel txtPresentName;
    string Name {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != txtPresentName) {
                txtPresentName.text = value;
            }
        }
    }

    UILabel txtPresentPrice;
    public long Price {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            if (null != txtPresentPrice) {
                txtPresentPrice.text = value.ToString();
            }
        }
    }

    UIInput inputPresentCount;
    UISprite sprinteCurrencyType;
    UICheckbox ckCurrencyTimeTypeMonth;
    UICheckbox ckCurrencyTimeTypeForever;

    UITexture iconTexture;

    public IxbeLix.EValidTimeType CurrencyTimeType {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            return eCurrencyTimeType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set {
            // Every call refreshes price and icon from the current gift, once a gift is set.
            if (eCurrencyTimeType != value) {
                eCurrencyTimeType = value;
            }
            // Without a gift only the stored time type changes, and the shown price and sprite
            // stay as they were.
            if (null != presentItem) {
                Price = presentItem.GetPrice(eCurrencyTimeType);
                var currencyInfo = presentItem.GetCurrencyType(eCurrencyTimeType);

                sprinteCurrencyType.spriteName = GlobalFunction.GetMoneyIcon(currencyInfo);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetPresentInfo(MallItem present, IxbeLix.EValidTimeType time) {
        // A null gift is ignored, so the previous gift, name, icon and price stay shown.
        if (null == present)
            return;
        presentItem = present;
        Name = presentItem.ItemName;
        // OnDestroy releases the icon by the same type and id.
        ItemIconLoader.Instance.LoadIcon((EBagItemType)presentItem.ItemType, presentItem.ItemId, iconTexture, null, null);
        // Assigned after presentItem is set, so the setter refreshes price and currency icon for
        // the new gift even when time equals the old value.
        CurrencyTimeType = time;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void Awake() {
        txtPresentName = NGUITools.FindChildComponent<UILabel>(gameObject, "Info/Present/Name");
        txtPresentPrice = NGUITools.FindChildComponent<UILabel>(gameObject, "Info/Price/Label");
        inputPresentCount = NGUITools.FindChildComponent<UIInput>(gameObject, "Info/Number/Number/Input");
        sprinteCurrencyType = NGUITools.FindChildComponent<UISprite>(gameObject, "Info/Price/GoldCoin");

        iconTexture = NGUITools.FindChildComponent<UITexture>(gameObject, "Info/Present/Icon");

        // Subscribed only when the input exists, so OnFocus can rewrite the text when focus
        // leaves.
        if (null != inputPresentCount)
            inputPresentCount.onFocus += OnFocus;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnDestroy() {
        // The icon request is keyed by the gift's type and id, so there is nothing to release
        // before a gift is set.
        if (null != presentItem) {
            ItemIconLoader.Instance.Delete((EBagItemType)presentItem.ItemType, presentItem.ItemId, iconTexture);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnFocus(bool sel, string text) {
        if (null == inputPresentCount) {
            return;
        }
        if (sel) {
            return;
        }
        // After this the text matches Count, so InputCount equals Count.
        inputPresentCount.text = Count.ToString();
        EventMgr.Instance.FireEvent(EEventType.Present_SetSendPresentCount, 0);
    }

    /// <summary>
    /// Starts null, so the first Update with a non-null input text sees a change and fires once.
    /// </summary>
    string lastText;
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Update() {
        if (null != inputPresentCount) {
            // OnFocus writes the text without updating lastText, so when the text differed, the
            // next frame fires a second event.
            if (lastText != inputPresentCount.text) {
                lastText = inputPresentCount.text;
                EventMgr.Instance.FireEvent(EEventType.Present_SetSendPresentCount, 0);
            }
        }
    }
}
