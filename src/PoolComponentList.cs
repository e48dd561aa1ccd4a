/*
 * Snapshots and restores the starting state of a pooled GameObject hierarchy. SaveParam adds this
 * component to the object and caches its child components of several types, inactive ones
 * included. It records each one's transform, active flag, slider value, fill amount or sprite
 * color in dictionaries. ResetParam moves the object under the pool root, creating that root on
 * first use, then writes the recorded values back, resets and disables tweeners, and lets the hold
 * and slider event components reset themselves. SaveParam must run on an object before ResetParam;
 * without it, ResetParam only reparents.
 */
using System.Collections.Generic;
using UnityEngine;


public class PoolComponentList : MonoBehaviour
{
    public Transform[] TransformList;
    public UITweener[] UITweenerList;
    public DynHoldEvent[] DynHoldEventList;
    public DynSliderChildEvent[] DynSliderChildEventList;
    public DynSliderEvent[] DynSliderEventList;
    public UISlider[] UISliderList;
    public UIFilledSprite[] UIFilledSpriteList;
    public UISprite[] UISpriteList;
    public UILabel[] UILabelList;
    public Renderer[] RendererList;
    public TweenFinishEvent[] TweenFinishEventList;
    public UIButtonMessage[] UIButtonMessageList;
    public BoxCollider[] BoxColliderList;
    /// <summary>
    /// Keyed by component reference. Only SaveParam fills these, and ResetParam walks the cached
    /// arrays rather than the live hierarchy, so children added after saving are never reset.
    /// </summary>
    public Dictionary<Transform, Vector3> localPositionParamDic = new Dictionary<Transform, Vector3>();
    public Dictionary<Transform, Quaternion> localRotationParamDic = new Dictionary<Transform, Quaternion>();
    public Dictionary<Transform, Vector3> localScaleParamDic = new Dictionary<Transform, Vector3>();
    public Dictionary<Transform, bool> ActiveParamDic = new Dictionary<Transform, bool>();
    public Dictionary<UISlider, float> UISlider_ValueParamDic = new Dictionary<UISlider, float>();
    public Dictionary<UIFilledSprite, float> UIFilledSprite_FillAmountParamDic = new Dictionary<UIFilledSprite, float>();
    public Dictionary<UISprite, Color> UISprite_ColorParamDic = new Dictionary<UISprite, Color>();

    private void Start()
    {
    }

    private void Update()
    {
    }
   
    public static void SaveParam(GameObject go)
    {
        PoolComponentList pcl = null;

        // 添加组件
        pcl = go.AddComponent<PoolComponentList>();

        if (pcl == null)
        {
            return;
        }

        // 只保存一次
        pcl.TransformList = go.GetComponentsInChildren<Transform>(true);
        if (null != pcl.TransformList)
        {
            for (int i = 0; i < pcl.TransformList.Length; ++i)
            {
                // The ContainsKey checks keep Add from throwing if a key is already present.
                if (!pcl.localPositionParamDic.ContainsKey(pcl.TransformList[i]))
                {
                    pcl.localPositionParamDic.Add(pcl.TransformList[i], pcl.TransformList[i].localPosition);
                }

                if (!pcl.localRotationParamDic.ContainsKey(pcl.TransformList[i]))
                {
                    pcl.localRotationParamDic.Add(pcl.TransformList[i], pcl.TransformList[i].localRotation);
                }

                if (!pcl.localScaleParamDic.ContainsKey(pcl.TransformList[i]))
                {
                    pcl.localScaleParamDic.Add(pcl.TransformList[i], pcl.TransformList[i].localScale);
                }

                if (!pcl.ActiveParamDic.ContainsKey(pcl.TransformList[i]))
                {
                    // Saves activeSelf, not activeInHierarchy, so a child under an inactive parent
                    // keeps its own active state.
                    pcl.ActiveParamDic.Add(pcl.TransformList[i], pcl.TransformList[i].gameObject.activeSelf);
                }
            }
        }

        // No values are saved for tweeners; ResetParam restores them through ResetToInit instead.
        pcl.UITweenerList = go.GetComponentsInChildren<UITweener>(true);

        // 参数类节点
        pcl.DynHoldEventList = go.GetComponentsInChildren<DynHoldEvent>(true);
        pcl.DynSliderChildEventList = go.GetComponentsInChildren<DynSliderChildEvent>(true);
        pcl.DynSliderEventList = go.GetComponentsInChildren<DynSliderEvent>(true);
        pcl.UISliderList = go.GetComponentsInChildren<UISlider>(true);
        if (null != pcl.UISliderList)
        {
            for (int i = 0; i < pcl.UISliderList.Length; ++i)
            {
                if (!pcl.UISlider_ValueParamDic.ContainsKey(pcl.UISliderList[i]))
                {
                    pcl.UISlider_ValueParamDic.Add(pcl.UISliderList[i], pcl.UISliderList[i].sliderValue);
                }
            }
        }

        pcl.UIFilledSpriteList = go.GetComponentsInChildren<UIFilledSprite>(true);
        if (null != pcl.UIFilledSpriteList)
        {
            for (int i = 0; i < pcl.UIFilledSpriteList.Length; ++i)
            {

                if (!pcl.UIFilledSprite_FillAmountParamDic.ContainsKey(pcl.UIFilledSpriteList[i]))
                {
                    pcl.UIFilledSprite_FillAmountParamDic.Add(pcl.UIFilledSpriteList[i], pcl.UIFilledSpriteList[i].fillAmount);
                }
            }
        }

        pcl.UISpriteList = go.GetComponentsInChildren<UISprite>(true);
        if (null != pcl.UISpriteList)
        {
            for (int i = 0; i < pcl.UISpriteList.Length; ++i)
            {
                if (!pcl.UISprite_ColorParamDic.ContainsKey(pcl.UISpriteList[i]))
                {
                    pcl.UISprite_ColorParamDic.Add(pcl.UISpriteList[i], pcl.UISpriteList[i].color);
                }
            }
        }
    }

    public static void ResetParam(GameObject go)
    {
        PoolComponentList pcl = null;
        
        // The pool root is created on the first reset and reused after that.
        if (DynamicLogicMain.NotePoolMgr.Instance.PoolRoot == null)
        {
            // 一次性节点
            DynamicLogicMain.NotePoolMgr.Instance.PoolRoot = new GameObject("PoolRoot");
        }

        // 设置父节点
        go.transform.parent = DynamicLogicMain.NotePoolMgr.Instance.PoolRoot.transform;
        pcl = go.GetComponent<PoolComponentList>();

        if (pcl == null)
        {
            return;
        }

        if (null != pcl.TransformList)
        {
            for(int i = 0; i < pcl.TransformList.Length; ++i)
            {
                // The indexer throws KeyNotFoundException for a missing key. Every cached
                // Transform has an entry because the array and the dictionaries come from the same
                // SaveParam call.
                pcl.TransformList[i].localPosition = pcl.localPositionParamDic[pcl.TransformList[i]];
                pcl.TransformList[i].localRotation = pcl.localRotationParamDic[pcl.TransformList[i]];
                pcl.TransformList[i].localScale = pcl.localScaleParamDic[pcl.TransformList[i]];
                // This restores each object's own active flag, so an object that was active when
                // saved is switched back on here.
                pcl.TransformList[i].gameObject.SetActive(pcl.ActiveParamDic[pcl.TransformList[i]]);
            }
        }

        if (null != pcl.UITweenerList)
        {
            for(int i = 0; i < pcl.UITweenerList.Length; ++i)
            {
                // The order is reset first, then the alpha fix, then disabling, so no tweener
                // keeps running once the object is back in the pool.
                pcl.UITweenerList[i].ResetToInit(true, true);                    

                if (null != pcl.UITweenerList[i] as TweenColor)
                {
                    Renderer r = pcl.UITweenerList[i].gameObject.GetComponent<Renderer>();
                    if (null != r)
                    {
                        // TweenCoolor 对Alpha做了特殊处理
                        r.material.color = new Color(r.material.color.r, r.material.color.g, r.material.color.b, 0f);
                    }
                }

                pcl.UITweenerList[i].enabled = false;
            }
        }

        if (null != pcl.DynHoldEventList)
        {
            for (int i = 0; i < pcl.DynHoldEventList.Length; ++i)
            {
                // Called after the transforms are restored, so each event component sees its saved
                // position and active state.
                pcl.DynHoldEventList[i].ResetParam();
            }
        }

        if (null != pcl.DynSliderChildEventList)
        {
            for (int i = 0; i < pcl.DynSliderChildEventList.Length; ++i)
            {
                pcl.DynSliderChildEventList[i].ResetParam();
            }
        }

        if (null != pcl.DynSliderEventList)
        {
            for (int i = 0; i < pcl.DynSliderEventList.Length; ++i)
            {
                pcl.DynSliderEventList[i].ResetParam();
            }
        }

        if (null != pcl.UISliderList)
        {
            for (int i = 0; i < pcl.UISliderList.Length; ++i)
            {
                // Slider values are written after the event components reset, so if those resets
                // change a slider, the saved value is the one that remains.
                pcl.UISliderList[i].sliderValue = pcl.UISlider_ValueParamDic[pcl.UISliderList[i]];
            }
        }

        if (null != pcl.UIFilledSpriteList)
        {
            for (int i = 0; i < pcl.UIFilledSpriteList.Length; ++i)
            {
                pcl.UIFilledSpriteList[i].fillAmount = pcl.UIFilledSprite_FillAmountParamDic[pcl.UIFilledSpriteList[i]];
            }
        }

        if (null != pcl.UISpriteList)
        {
            for (int i = 0; i < pcl.UISpriteList.Length; ++i)
            {
                // Sprite colors are restored last, after all other resets, so the saved color is
                // the final value.
                pcl.UISpriteList[i].color = pcl.UISprite_ColorParamDic[pcl.UISpriteList[i]];
            }
        }
    }

    internal static bool AlwaysTrue()
    {
        return true;
    }

    internal static bool AlwaysFalse()
    {
        return false;
    }
}
