/*
 * Keeps an input field's label shifted so the end of its text stays inside the clipping panel's
 * width. It can also give a parent object its own clip panel, narrower than a reference panel.
 * Awake records the label's starting x, and every Update and caret flash recomputes the label
 * position from it. ClipText adds that parent panel and RevertClipText removes it; both toggle the
 * label afterwards.
 */
using UnityEngine;

public class UIInputNew : UIInput
{
    private float initPosX;

    public override void Awake()
    {
        base.Awake();

        if (label != null)
        {
            // This resting x is what every shift is measured from; it stays 0 if there was no
            // label at Awake.
            initPosX = label.transform.localPosition.x;
        }
    }

    public override void Update()
    {
        base.Update();
        CalculatePosition();
    }

    public override void RepeatingFlashCarat()
    {
        base.RepeatingFlashCarat();
        CalculatePosition();
    }

    private void CalculatePosition()
    {
        if (label == null || label.panel == null)
        {
            return;
        }

        Vector3 localPos = label.transform.localPosition;
        Vector2 realTextSizeWithRightTextSpace = label.realTextSizeWithRightTextSpace;
        float realWidth = realTextSizeWithRightTextSpace.x;

        // Example: clip width 200, text width 260, initPosX 10 gives x = 200 - 260 + 10 = -50, a
        // 60-unit shift left.
        if (realWidth > label.panel.clipRange.z)
        {
            localPos.x = label.panel.clipRange.z - realWidth + initPosX;
        }
        else
        {
            localPos.x = initPosX;
        }

        label.transform.localPosition = localPos;
    }

    public void ClipText(float offset, GameObject parent, UIPanel totalPanel)
    {
        if (label == null)
        {
            return;
        }

        if (parent == null || totalPanel == null)
        {
            return;
        }

        UIPanel panel = null;
        panel = parent.GetComponent<UIPanel>();
        if (panel == null)
        {
            panel = parent.AddComponent<UIPanel>();
        }
        panel.clipping = totalPanel.clipping;
        panel.clipSoftness = totalPanel.clipSoftness;

        float panelWidth = totalPanel.clipRange.z - offset;
        // The centre is half the width, so the region spans local x 0 to panelWidth; for example,
        // a total width of 300 with offset 40 gives width 260 centred at 130.
        panel.clipRange = new Vector4(panelWidth / 2f, 0f, panelWidth, totalPanel.clipRange.w);

        label.enabled = false;
        label.enabled = true;
    }

    public void RevertClipText(GameObject parent)
    {
        if (parent == null)
        {
            return;
        }

        UIPanel panel = parent.GetComponent<UIPanel>();
        if (panel != null)
        {
            Destroy(panel);
        }
        panel = null;

        if (label != null)
        {
            label.enabled = false;
            label.enabled = true;
        }
    }
}
