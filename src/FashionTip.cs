/*
 * On start, shows or hides the child named Tips according to whether FashionCenterMgr reports a
 * new state for the fashion subtype read from this object's parameter component.
 */
using UnityEngine;
using IxbeLix;
public class FashionTip : MonoBehaviour {
    private void Start() {
        Transform obj = transform.Find("Tips");
        if (obj == null) return;
        MonoToScriptParam1Event btn = GetComponent<MonoToScriptParam1Event>();
        if (btn == null) return;
        FashionSubType effectType =
            (FashionSubType)
            btn.GetUIParam1Enum(typeof (FashionSubType), FashionSubType.BUSINESS_CARD_BG);
        bool isShow = FashionCenterMgr.GetInstance().GetNewStatebySubType(effectType,false);
        GameObject tipGo = obj.gameObject;
        if (tipGo != null) {
            tipGo.SetActive(isShow);
        }
    }
}
