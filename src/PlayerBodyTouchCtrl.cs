/*
 * Holds per-object touch data: an Inspector-set body part id, runtime touch, drag, press and 3D
 * flags hidden from the Inspector, and the DancePlayer the touch refers to, exposed through
 * TouchPlayer.
 */
using UnityEngine;

[AddComponentMenu("welroro/CommonCtrl/PlayerBodyTouchCtrl")]
public class PlayerBodyTouchCtrl : MonoBehaviour
{
    public int bodyPartId = 0;
    [HideInInspector]
    public int touchPartId = 0;
    [HideInInspector]
    public bool isDragTouch = false;
    [HideInInspector]
    public bool dragTimeOut = false;
    [HideInInspector]
    public bool isPress = false;
    [HideInInspector]
    public bool is3DTouch = false;
    private DancePlayer player = null;
    public DancePlayer TouchPlayer
    {
        get { return this.player; }set { this.player = value; }
    }
}
