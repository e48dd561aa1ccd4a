/*
 * Wraps one instruction panel: init keeps the panel and its child UILabel named "Label", and
 * Destory unparents the panel, drops both references and destroys the panel object.
 */
using IxbeLix;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class InstructInfoItem
{
    public GameObject mPanel;
    public UILabel mInstructLabel;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void init(GameObject _panel)
    {
        this.mPanel = _panel;
        this.mInstructLabel = NGUITools.FindChildComponent<UILabel>(_panel, "Label");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destory()
    {
        // The panel is taken out of its parent first because Object.Destroy only takes effect at
        // the end of the frame, so without this it would stay in the hierarchy until then.
        this.mPanel.transform.parent = null;
        this.mInstructLabel = null;
        UnityEngine.Object.Destroy(this.mPanel);
        this.mPanel = null;
    }
}
