/*
 * Placement settings for a loaded VIP asset clone. The caller builds a parameter with a root
 * transform and local position, scale and rotation, then passes the clone to Handle. Handle
 * parents the clone, applies those local values and an optional layer, and calls the virtual
 * OnHandle hook last. Each subclass overrides OnHandle to fit the clone to the element it
 * decorates: copying a pivot, sizing to a target's scale, or handing its textures to a player.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// Pairs an asset name with the clone made from it.
/// </summary>
public class VipAssetBase
{
    public string _szAssetName;
    public GameObject _objClone;
}

public partial class VipAssetLoadParam : BaseLoadParam
{
    /// <summary>
    /// Parent the clone is attached to; null leaves the clone at the scene root.
    /// </summary>
    public Transform _transRoot;
    public Vector3 _vPos;
    public Vector3 _vScale;
    public Quaternion _qRot;
    /// <summary>
    /// Not set by the constructor, so it stays 0 and Handle leaves the clone's layer alone unless a
    /// caller assigns a positive layer.
    /// </summary>
    public int _iLayer;

	[MethodImpl(MethodImplOptions.NoInlining)]
    public VipAssetLoadParam(Transform Trans, Vector3 vPos, Vector3 vScale, Quaternion qRot)
    {
        _transRoot = Trans;
        _vPos = vPos;
        _vScale = vScale;
        _qRot = qRot;
    }
    
	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Handle()
    {
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Handle(GameObject obj)
    {
        if (null == obj)
            return;

        // The parent is set first because the local scale, position and rotation below are
        // relative to it; setting them before reparenting would measure them against the old
        // parent.
        obj.transform.parent = _transRoot;
        obj.transform.localScale = _vScale;
        obj.transform.localPosition = _vPos;
        obj.transform.localRotation = _qRot;
        if (_iLayer > 0)
            NGUITools.SetLayer(obj, _iLayer);
        // Runs last, so a subclass hook sees the final placement and can override both the scale
        // and the layer set above.
        OnHandle(obj);
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void OnHandle(GameObject obj)
    {
    }
}

public class VipAssetLoadParam_Name : VipAssetLoadParam
{
    public UILabel _Lab;

	[MethodImpl(MethodImplOptions.NoInlining)]
    public VipAssetLoadParam_Name(Transform Trans, Vector3 vPos, Vector3 vScale, Quaternion qRot, UILabel lab)
        : base(Trans, vPos, vScale, qRot)
    {
        _Lab = lab;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnHandle(GameObject obj)
    {
        if (null == obj)
            return;
        if (null == _Lab)
            return;

        // The back sprite is looked up at the child path Main/Back; if it is absent, only the
        // layer is changed.
        UISlicedSprite tSpr = NGUITools.FindChildComponent<UISlicedSprite>(obj, "Main/Back");
        if (null != tSpr)
        {
            tSpr.pivot = _Lab.pivot;
        }
        // Takes the label's layer, replacing any layer that Handle applied from _iLayer.
        NGUITools.SetLayer(obj, _Lab.gameObject.layer);
    }
}

public class VipAssetLoadParam_Head : VipAssetLoadParam
{
    public GameObject _tarobj;

	[MethodImpl(MethodImplOptions.NoInlining)]
    public VipAssetLoadParam_Head(Transform Trans, Vector3 vPos, Vector3 vScale, Quaternion qRot, GameObject tarobj)
        : base(Trans, vPos, vScale, qRot)
    {
        _tarobj = tarobj;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnHandle(GameObject obj)
    {
        if (null == obj)
            return;
        if (null != _tarobj)
        {
            NGUITools.SetLayer(obj, _tarobj.layer);
            UISprite tSpr = NGUITools.FindChildComponent<UISprite>(obj, "Main/Back");
            // Sizing happens only when there is a back sprite and the target has positive scale;
            // otherwise the clone keeps the scale Handle gave it.
            if (null != tSpr && _tarobj.transform.localScale.x > 0 && _tarobj.transform.localScale.y > 0)
            {
                float fx = 1.0f;
                float fy = 1.0f;
                float fox = 1.0f;
                float foy = 1.0f;
                UISprite tarSpr = null;
                // A sliced target is measured by its outer rect and a plain sprite by its inner
                // rect; if the size check fails, all factors stay 1 and the clone gets scale (1,
                // 1, 1).
                UISlicedSprite tSpr9 = _tarobj.GetComponent<UISlicedSprite>();
                if (null == tSpr9)
                {
                    tarSpr = _tarobj.GetComponent<UISprite>();
                    if (null != tarSpr && null != tarSpr.sprite && tarSpr.sprite.inner.width > 0 && tarSpr.sprite.inner.height > 0)
                    {
                        fx = _tarobj.transform.localScale.x / tarSpr.sprite.inner.width;
                        fy = _tarobj.transform.localScale.y / tarSpr.sprite.inner.height;
                        fox = tarSpr.sprite.inner.width / tSpr.sprite.outer.width;
                        foy = tarSpr.sprite.inner.height / tSpr.sprite.outer.height;
                    }
                }
                else
                {
                    if (tSpr9.sprite.outer.width > 0 && tSpr9.sprite.outer.height > 0)
                    {
                        fx = _tarobj.transform.localScale.x / tSpr9.sprite.outer.width;
                        fy = _tarobj.transform.localScale.y / tSpr9.sprite.outer.height;
                        fox = tSpr9.sprite.outer.width / tSpr.sprite.outer.width;
                        foy = tSpr9.sprite.outer.height / tSpr.sprite.outer.height;
                    }
                }
                // The target sprite size cancels out, so fxx is the target scale x over the back's
                // outer width. Example: target scale 100 by 50, target inner 20 by 10, back outer
                // 40 by 20 gives fx 5, fox 0.5, and scale (2.5, 2.5, 1).
                float fxx = (fx * fox);
                float fyy = (fy * foy);
                obj.transform.localScale = new Vector3((fxx), (fyy), 1.0f);
            }
            // Mirrors whether the target is active in the hierarchy, so the clone hides when the
            // target is hidden.
            obj.SetActiveRecursively(_tarobj.activeInHierarchy);
        }
    }
}

public class VipAssetLoadParam_ChatFacade : VipAssetLoadParam
{
    public UISlicedSprite _spr;

	[MethodImpl(MethodImplOptions.NoInlining)]
    public VipAssetLoadParam_ChatFacade(Transform Trans, Vector3 vPos, Vector3 vScale, Quaternion vRot, UISlicedSprite targetSprite)
        : base(Trans, vPos, vScale, vRot)
    {
        _spr = targetSprite;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnHandle(GameObject obj)
    {
        if (null == _spr)
            return;
        if (null == obj)
            return;

        // Unlike the other subclasses, this puts the pivot onto the clone root's own sliced
        // sprite, not onto a Main/Back child.
        UISlicedSprite tSpr = obj.GetComponent<UISlicedSprite>();
        if (null != tSpr)
        {
            tSpr.pivot = _spr.pivot;
        }
    }
}

public class VipAssetLoadParam_PlayerSimpleMesh : VipAssetLoadParam
{
    public DancePlayer m_Player;

	[MethodImpl(MethodImplOptions.NoInlining)]
    public VipAssetLoadParam_PlayerSimpleMesh(DancePlayer _pPlayer)
        : base(null, Vector3.zero, Vector3.one, Quaternion.identity)
    {
        m_Player = _pPlayer;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void OnHandle(GameObject obj)
    {
        if (null == obj)
            return;
        if (null == m_Player)
            return;

        UISlicedSprite tSpr = NGUITools.FindChildComponent<UISlicedSprite>(obj, "Main/Back");
        if (null != tSpr)
        {
	        // The clone is hidden once its back sprite is found; its material's main texture and
	        // _MainTexAlpha texture are handed to the player instead of being drawn.
	        obj.SetActive(false);
            Material pMat = tSpr.material;
            if (null != pMat)
            {
                m_Player.SetSimpleMeshFrameTexture(pMat.mainTexture, pMat.GetTexture("_MainTexAlpha"));
            }
        }
    }
}
