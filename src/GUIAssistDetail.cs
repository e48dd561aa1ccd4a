/*
 * Places the help detail pages under the assist controller and makes them page-scrollable.
 * Scroll-end notices go to the main assist UI's dot scroll bar, which gets one dot per child page.
 * After setup it shows the assist and fires the help-open event, even when the UI object is null.
 */
using GUIDefines;
using UnityEngine;
using System.Runtime.CompilerServices;

//蒙版指引详情
public class GUIAssistDetail : GUIBase
{
    [MethodImpl(MethodImplOptions.NoInlining)]
public GUIAssistDetail()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
public override void OnInitMainUI()
    {
        for(; ;)
        {
            if(m_UIObject != null)
            {
                // Reparenting and then resetting the local position and scale puts the pages at
                // the controller's origin at unit size.
                m_UIObject.transform.parent = AssistLogicMain.GetInstance().GetCtrlTransform();
                m_UIObject.transform.localPosition = Vector3.zero;
                m_UIObject.transform.localScale = Vector3.one;

                UICenterOnChild centerOnChild = m_UIObject.GetComponent<UICenterOnChild>();
                if(null == centerOnChild)
                {
                    centerOnChild = m_UIObject.AddComponent<UICenterOnChild>();
                }
                centerOnChild.enabled = true;
                centerOnChild.Forward = true;

                GUIAssistMain assistMain = AssistLogicMain.GetInstance().GetAssistMainUI();
                if(assistMain != null && assistMain.DotScrollBar != null)
                {
                    centerOnChild.MsgTarget = assistMain.DotScrollBar.gameObject;
                    // This name is delivered as a message to the dot bar's object when scrolling
                    // stops on a page.
                    centerOnChild.FunName = "OnScrollEnd";

                    // One dot per child page, so three child pages give a size of 3.
                    assistMain.DotScrollBar.barSize = m_UIObject.transform.childCount;
                }

                for(int i = 0;i < m_UIObject.transform.childCount;i++)
                {
                    Transform childItem = m_UIObject.transform.GetChild(i);
                    UIDragPanelContents dragContentsComp = childItem.gameObject.GetComponent<UIDragPanelContents>();
                    if(null == dragContentsComp)
                    {
                        // Every page gets drag contents, so a drag that starts on a page moves the
                        // scroll panel.
                        childItem.gameObject.AddComponent<UIDragPanelContents>();
                    }
                }

                if(assistMain != null)
                {
                    // A single page needs no dot indicator, so a size of 1 (or 0) becomes 0.
                    if(null != assistMain.DotScrollBar && assistMain.DotScrollBar.barSize <= 1)
                    {
                        assistMain.DotScrollBar.barSize = 0;
                    }
                }
            }
            // This step runs whether or not m_UIObject exists.
            AssistLogicMain.GetInstance().ShowAssist(true);

            EventMgr.Instance.FireEvent(EEventType.HelpUIOpen, (object)true);
            break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
public override void OnDestroyUI()
    {
    }
}
