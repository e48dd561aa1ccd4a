/*
 * Orders guide directions by DirectPriority, highest first, for sorting.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 根据优先级大小对请求排序
/// </summary>
public class FunctionDirectComparer : Sington<FunctionDirectComparer>, IComparer<FunctionDirect>
{



    public int Compare(FunctionDirect x, FunctionDirect y)
    {

        // Negating CompareTo reverses ascending order, so priority 5 sorts before 2.
        return -x.DirectPriority.CompareTo(y.DirectPriority);

    }        

}
