using UnityEngine;

/// <summary>
/// The caller's part of an asset load: Handle runs when the load is done, instCBParam travels to
/// the instantiate callback. A load made for an owner object (e.g. a UI sound) is valid only while
/// that object still exists.
/// </summary>
public class BaseLoadParam
{
    public object instCBParam;

    private GameObject m_Owner;
    private bool m_bHasOwner;

    public BaseLoadParam()
    {
    }

    public BaseLoadParam(GameObject owner)
    {
        m_Owner = owner;
        m_bHasOwner = true;
    }

    public virtual void Handle()
    {
    }

    public bool IsAssetValid()
    {
        return !m_bHasOwner || null != m_Owner;
    }
}
