/*
 * Builds the main assist UI and attaches it to the shared UI root panel. It finds the dot scroll
 * bar, the picture controller, the tween markers and the offset transform by path under the UI
 * hierarchy root. These are exposed through read-only properties, and GUIAssistDetail reaches the
 * dot bar through the assist logic. On destroy it drops some of these references and clears the
 * assist-shown flag.
 */
using GUIDefines;
using UnityEngine;
using System.Runtime.CompilerServices;

//蒙版指引主界面
public class GUIAssistMain : GUIBase
{
    Transform pannelOffset;
    GameObject m_AssistRoot, m_AssistCtrl, m_TweenFrom, m_TweenTo;
    UIDotScrollBar m_DotScrollBar;
    [MethodImpl(MethodImplOptions.NoInlining)]
public GUIAssistMain()
    {
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
public override void OnInitMainUI()
    {
        for(; ;)
        {
            // The lookups build full paths from the hierarchy root and this object's name, so they
            // find only active objects under that exact path.
            GameObject goDotScrollBar = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/FrontPanel/DotScrollBar");
            if(null != goDotScrollBar)
            {
                m_DotScrollBar = goDotScrollBar.GetComponent<UIDotScrollBar>();
            }

            if(null != m_UIObject)
            {
                m_UIObject.transform.parent = GUIBase.m_UIRootPanel.transform;
                m_UIObject.transform.localPosition = new Vector3(0, 0, -10000);
                m_UIObject.transform.localScale = Vector3.one;
            }
            // The root reference is the UI object itself, so it is null whenever m_UIObject is
            // null.
            m_AssistRoot = m_UIObject;
            m_AssistCtrl = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/PicHelper");
            m_TweenFrom = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/TweenFrom");
            m_TweenTo = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/TweenTo");

            pannelOffset = GameObject.Find(GUIDefines.UIDefines.UIHierarchyPath + m_UIObject.name + "/PicHelper/OffsetMask/Offset").transform;
            break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
public override void OnDestroyUI()
    {
        m_AssistRoot = null;
        m_AssistCtrl = null;
        pannelOffset = null;
        // Clearing the flag lets the assist logic treat the guide as no longer shown.
        AssistLogicMain.bShowAssist = false;
    }

    public GameObject AssistRoot
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
get
        {
            return m_AssistRoot;
        }
    }

    public GameObject AssistCtrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
get
        {
            return m_AssistCtrl;
        }
    }

    public GameObject TweenFrom
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
get
        {
            return m_TweenFrom;
        }
    }

    public GameObject TweenTo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
get
        {
            return m_TweenTo;
        }
    }

    public Transform PannelOffset
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
get
        {
            return pannelOffset;
        }
    }

    /// <summary>
    /// This is null when the DotScrollBar path was not found, which is why GUIAssistDetail checks
    /// it before use.
    /// </summary>
    public UIDotScrollBar DotScrollBar
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
get
        {
            return m_DotScrollBar;
        }
    }
}
