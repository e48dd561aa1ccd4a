/*
 * A UI screen whose init, destroy and focus hooks all do nothing.
 */
using GUIDefines;
using UnityEngine;
using System;

public class GUILoginGameInfo : GUIBase
{
    public override void OnInitMainUI()
    {

    }

    public override void OnDestroyUI()
    {

    }

    public override void OnFocus(System.Object obj)
    {

    }
}
