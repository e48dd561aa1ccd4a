/*
 * Holds a time plus lists of camera ids and action ids.
 */
using System.Collections.Generic;
using UnityEngine;

public class FashionShowInputDataClass
{
    public float mTime;
    public List<int> mCameraIdList;
    public List<int> mActionIdList;
}
