/*
 * Plain holder for a transform's position, scale, rotation and parent.
 */
using UnityEngine;

public class TransformCopyInfo
{
    public Vector3 pos;         //位置  
    public Vector3 scal;        //放大倍数  
    public Quaternion euler;    //旋转量  
    public Transform parent;
}
