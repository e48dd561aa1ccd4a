/*
 * Closes a popup when the mouse is released over something other than popBtn, casting a ray from
 * the UI camera and reversing either the scale tween or the animation.
 */
using UnityEngine;

public class PopMenuHandle : MonoBehaviour
{
    public TweenScale popPanel;
    public UIAnimation popAnimation;
    public Transform popBtn;

    RaycastHit hitt = new RaycastHit();
    void OnGUI()
    {
        if(null != this.gameObject && this.gameObject.activeInHierarchy && Event.current.type == EventType.MouseUp && null != this.popBtn)
        {
            Camera cam = GlobalScriptInstanceMgr.Instance._UI2DCamera;
            Ray mRay = cam.ScreenPointToRay(Input.mousePosition);
            // On a miss hitt.transform is null, so releasing over empty space does nothing; only
            // popBtn's own transform is ignored, so a hit on a child collider counts as outside.
            Physics.Raycast(mRay, out hitt);
            if (null != hitt.transform && hitt.transform != this.popBtn)
            {
                // The tween takes priority; the animation is played backward only when there is no
                // active tween.
                if(this.popPanel != null && this.popPanel.gameObject.activeInHierarchy)
                { 
                    this.popPanel.Play(false); 
                }
                else if(this.popAnimation != null && this.popAnimation.gameObject.activeInHierarchy)
                { 
                    popAnimation.FinishNotActive = true; 
                    popAnimation.Play(false, true, 0f); 
                }
            }
        }
    }
}
