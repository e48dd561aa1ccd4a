/*
 * Returns true when the params array is null or any element is null. Elements that are
 * UnityEngine.Object are compared with Unity's own ==, so destroyed objects also count as null. An
 * empty array gives false.
 */
using UnityEngine;
using System;

public static class ObjectExtendFunction
{
    static int i;
    public static bool CheckDataIsNull(this object obj, params object[] data)
    {
        UnityEngine.Object cData;
        object cObject;

        if (data == null) { return true; }

        for (i = 0; i < data.Length; i++)
        {
            cObject = data[i];

            //	if is Obj
            if (cObject is UnityEngine.Object)
            {
                cData = cObject as UnityEngine.Object;
                if (cData == null) { return true; }
            }
            else
            {
                if (cObject == null) { return true; }
            }
        }

        return false;
    }
}
