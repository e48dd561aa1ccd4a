/*
 * Places points at equal arc-length spacing along one quadratic Bezier curve, using static fields
 * shared by every caller. init must run first: it stores the control points, builds the
 * squared-speed polynomial and total length, and returns a point count. getAnchorPoint then turns
 * an index into a distance, inverts the length function with Newton's method and evaluates the
 * curve at that parameter.
 */
using UnityEngine;

public class BezierTools
{
    static Vector2 p0;
    static Vector2 p1;
    static Vector2 p2;
    static uint step;
    static int ax, ay, bx, by;
    
    //Current Speed * (speed² = A*t² + B*t + C)
    static float A, B, C;
    static float total_length;

    static float s(float t) {
        return Mathf.Sqrt(A * t * t + B * t + C);
    }

    /// <summary>
    /// Closed-form arc length from 0 to t of the speed s, so L(1) is the whole curve length.
    /// </summary>
    static float L(float t) {

        float u1 = Mathf.Sqrt(C + t * (B + A * t));
        float num = 2 * A * t * u1 + B * (u1 - Mathf.Sqrt(C));
        float den = Mathf.Log(B + 2 * Mathf.Sqrt(A) * Mathf.Sqrt(C));
        float den2 = Mathf.Log(B + 2 * A * t + 2 * Mathf.Sqrt(A) * u1);
        float num2 = 2 * Mathf.Sqrt(A) * num;
        float den3 = (B * B - 4 * A * C) * (den - den2);

        return (num2 + den3) / (8 * Mathf.Pow(A, 1.5f));
    }

    // Newton´s method
    static float InvertL(float t, float l) {
        float t2;
        do {
            // Newton step: the derivative of L is s, so each pass moves t toward the parameter
            // whose arc length equals l.
            t2 = t - (L(t) - l) / s(t);
            if (Mathf.Abs(t - t2) < 0.000001f)
                break;
            t = t2;
        } while (true);
        return t2;
    }


    public static uint init(Vector2 _p0, Vector2 _p1, Vector2 _p2, float _speed)
    {
        p0 = _p0;
        p1 = _p1;
        p2 = _p2;
        // The int fields hold truncated coefficients; the length is computed from the exact values.
        float fax = p0.x - 2 * p1.x + p2.x;
        float fay = p0.y - 2 * p1.y + p2.y;
        float fbx = 2 * p1.x - 2 * p0.x;
        float fby = 2 * p1.y - 2 * p0.y;
        ax = (int)fax;
        ay = (int)fay;
        bx = (int)fbx;
        by = (int)fby;
        // With a=(fax,fay) and b=(fbx,fby) the curve's derivative is 2a·t+b, and its squared
        // length gives these three coefficients.
        A = 4 * (fax * fax + fay * fay);
        B = 4 * (fax * fbx + fay * fby);
        C = fbx * fbx + fby * fby;
        total_length = L(1);
        // Example: length 1.2 at speed 0.25 gives floor 4, and remainder 0.2 exceeds 0.125, so
        // step becomes 5.
        step = (uint)Mathf.Floor(total_length / _speed);
        
        //Rounding Up
        if (total_length % _speed > _speed / 2)
            step++;

        return step;
    }

    public static Vector2 getAnchorPoint(float nIndex)
    {
        Vector2 pt = new Vector2();

        if (nIndex >= 0 && nIndex <= step)
        {
            float t = nIndex / step;
            float s = t * total_length;
            t = InvertL(t, s);

            float px = (1 - t) * (1 - t) * p0.x + 2 * (1 - t) * t * p1.x + t * t * p2.x;
            float py = (1 - t) * (1 - t) * p0.y + 2 * (1 - t) * t * p1.y + t * t * p2.y;

            pt.x = px;
            pt.y = py;
        } 
        return pt;
    }


}
