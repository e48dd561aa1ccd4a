/*
 * On init, hides the scene object named Logo under the UI hierarchy path, skipping the lookup when
 * this UI has no root object.
 */
using GUIDefines;
using UnityEngine;
using System;

public class GUILogo : GUIBase
{
    public override void OnInitMainUI()
    {
        if (null == m_UIObject)
            return;

        GameObject logo = GameObject.Find(UIDefines.UIHierarchyPath + "Logo");

        if (null != logo)
        {
            logo.SetActive(false);
        }
    }

    public override void OnDestroyUI()
    {

    }

    public override void OnFocus(System.Object obj)
    {

    }
}
