/*
 * One segment of a line: position, direction, duration and rotations.
 */
using UnityEngine;

public class SubLineData
{
    public Vector3 mStartPosition;
    public Vector3 mDir;
    public float mTime;
    public Quaternion mAngle;
    public Quaternion mNextAngle;
}
