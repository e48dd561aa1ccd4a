/*
 * Shows a VIP chat background asset that matches the transform of TargetBackground, and rebuilds
 * it when Reset changes the resource ID.
 */
using UnityEngine;

public class VipChatFacade : MonoBehaviour
{
    private int m_iUID = 0;
    private int m_iResId = 0;

    public GameObject TargetBackground;
   
    void Start()
    {
        if (m_iResId > 0)
        {
            if (null != TargetBackground)
            {
                UISlicedSprite TargetSprite = TargetBackground.GetComponent<UISlicedSprite>();
                VipAssetLoadParam_ChatFacade param = new VipAssetLoadParam_ChatFacade(base.gameObject.transform, vPos: Vector3.zero, vScale: Vector3.one, vRot: Quaternion.identity, targetSprite: TargetSprite);
                // The placeholder position, scale and rotation passed to the constructor are
                // replaced by TargetBackground's local transform.
                param._vPos = TargetBackground.transform.localPosition;
                param._vScale = TargetBackground.transform.localScale;
                param._qRot = TargetBackground.transform.localRotation; 
                // Any earlier asset is destroyed first, so only one UID is held.
                if (m_iUID > 0)
                {
                    OnDestroy();
                }
                m_iUID = VipAssetMgr.Instance.Create(ResId, false, param);
            }
        }
    }

    void OnDestroy()
    {
        VipAssetMgr.Instance.Destroy(m_iUID);
        m_iUID = 0;
    }

    public void Reset(int iResId)
    {
        // Destroys the current asset, stores the new ID, then reruns Start; an ID of 0 or below
        // leaves no asset.
        OnDestroy();
        ResId = iResId;
        Start();
    }

    public int ResId
    {
        get { return m_iResId; }
        set { m_iResId = value; }
    }
}
