/*
 * Base widget whose isVisibleInPanel always returns true and whose query and receive methods are
 * empty virtual hooks.
 */
using UnityEngine;

[AddComponentMenu("welroro/BusinessCard/GroupSimpleWidget")]
public class GroupSimpleWidget : MonoBehaviour
{
    public bool isVisibleInPanel()
    {
        return true;
    }

    public virtual void QueryDetailInfo()
    {

    }

    public virtual void OnRecvDetailInfo(object param)
    {

    }

}
