/*
 * Pairs a TrailRenderer with a float time, both set once by the constructor.
 */
using UnityEngine;

namespace GUIDefines
{
    class UITrailRender
    {
        public TrailRenderer pTrail;
        public float fTime;
        public UITrailRender(TrailRenderer _Trail, float _Time)
        {
            pTrail = _Trail;
            fTime = _Time;
        }
    }
}
