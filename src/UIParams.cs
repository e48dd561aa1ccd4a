/*
 * Holds arrays of strings, floats, ints, Vector3s and colors, with three ways to read each type:
 * by index, at random, and by count. Every getter checks its array first. A null array, or an
 * index at or past the end, returns a fixed default: an empty string, 0, Vector3.zero or white.
 */
using System;
using UnityEngine;


public class UIParams : MonoBehaviour
{
    /// <summary>
    /// Unity serializes these public arrays, so each instance can have its own values. Any of them
    /// may be null or empty, and the getters handle that.
    /// </summary>
    public string[] StringParams;
    public float[] FloatParams;
    public int[] IntParams;

    public Vector3[] Vactor3Params;
    public Color[] ColorParams;

    // Use this for initialization
    void Awake()
    {
    }

    void OnDestroy()
    {
    }

    /// <summary>
    /// Only the upper bound is checked. With three entries, index 2 returns the last string and
    /// index 3 returns string.Empty.
    /// </summary>
    public string GetStringParams(int iIndex)
    {
        if (StringParams != null && iIndex < StringParams.Length)
            return StringParams[iIndex];
        return string.Empty;
    }

    /// <summary>
    /// The integer Random.Range excludes its maximum, so three strings give index 0, 1 or 2. The
    /// empty check must come first, because Range(0, 0) returns 0 and would index an empty array.
    /// </summary>
    public string GetRandomStringParam()
    {
        if (StringParams == null || 0 >= StringParams.Length)
            return string.Empty;
        return StringParams[UnityEngine.Random.Range(0, StringParams.Length)];
    }

    /// <summary>
    /// A null array counts as 0, so callers can loop up to this count safely.
    /// </summary>
    public int GetStringParamsLength()
    {
        if (StringParams != null)
            return StringParams.Length;
        return 0;
    }

    public float GetFloatParams(int iIndex)
    {
        if (FloatParams != null && iIndex < FloatParams.Length)
            return FloatParams[iIndex];
        return 0.0f;
    }

    public float GetRandomFloatParam()
    {
        if (FloatParams == null || 0 >= FloatParams.Length)
            return 0.0f;
        return FloatParams[UnityEngine.Random.Range(0, FloatParams.Length)];
    }

    public int GetFloatParamsLength()
    {
        if (FloatParams != null)
            return FloatParams.Length;
        return 0;
    }

    public int GetIntParams(int iIndex)
    {
        if (IntParams != null && iIndex < IntParams.Length)
            return IntParams[iIndex];
        return 0;
    }

    public int GetRandomIntParam()
    {
        if (IntParams == null || 0 >= IntParams.Length)
            return 0;
        return IntParams[UnityEngine.Random.Range(0, IntParams.Length)];
    }

    public int GetIntParamsLength()
    {
        if (IntParams != null)
            return IntParams.Length;
        return 0;
    }

    /// <summary>
    /// The fallback is white, not the all-zero default Color.
    /// </summary>
    public Color GetColorParams(int iIndex)
    {
        if (ColorParams != null && iIndex < ColorParams.Length)
            return ColorParams[iIndex];
        return Color.white;
    }

    public Color GetRandomColorParam()
    {
        if (ColorParams == null || 0 >= ColorParams.Length)
            return Color.white;
        return ColorParams[UnityEngine.Random.Range(0, ColorParams.Length)];
    }

    public int GetColorParamsLength()
    {
        if (ColorParams != null)
            return ColorParams.Length;
        return 0;
    }

    /// <summary>
    /// Reads Vactor3Params with the same bounds rule as the other index getters.
    /// </summary>
    public Vector3 GetVector3Params(int iIndex)
    {
        if (Vactor3Params != null && iIndex < Vactor3Params.Length)
            return Vactor3Params[iIndex];
        return Vector3.zero;
    }

    public Vector3 GetRandomVector3Param()
    {
        if (Vactor3Params == null || 0 >= Vactor3Params.Length)
            return Vector3.zero;
        return Vactor3Params[UnityEngine.Random.Range(0, Vactor3Params.Length)];
    }

    public int GetVector3ParamsLength()
    {
        if (Vactor3Params != null)
            return Vactor3Params.Length;
        return 0;
    }
}
