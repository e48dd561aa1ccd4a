/*
 * Shows or hides an optional marker object on an item; it starts hidden after Init, and a missing
 * markerObj is ignored.
 */
using UnityEngine;

public class UIItemContentMarker : UIItemContent
{
    [Header("特殊标记（例如：舞团任务的双倍标记）")]
    public GameObject markerObj;

    protected override void Init()
    {
        base.Init();
        SetMarker(false);
    }

    public void SetMarker(bool isShow)
    {
        if(null != markerObj)
        {
            markerObj.SetActive(isShow);
        }
    }
}
