/*
 * Picks a random index from a list of integer weights, so that each index is chosen with
 * probability proportional to its weight. The two overloads run the same algorithm, one on a
 * params array and one on a List. Both return -1 for a null list.
 */
using UnityEngine;
using System.Collections.Generic;

public static class CalWeight
{
    //根据权重值计算返回 结果
    public static int GetWeightResult(params int[] WeightLst)
    {
        if (WeightLst == null)
            return -1;
        int total = 0;
        for (int i = 0; i < WeightLst.Length; ++i)
        {
            total += WeightLst[i];
        }
        // Unity's integer Random.Range excludes its upper bound, so rand lies in 1..total. With
        // weights {2,3,5}, total is 10: rand 1–2 returns 0, rand 3–5 returns 1, and rand 6–10
        // returns 2.
        int rand = Random.Range(1, total + 1);
        int sum = 0;
        for (int i = 0; i < WeightLst.Length; ++i)
        {
            sum += WeightLst[i];
            // Returns the first index whose running sum reaches rand. That index's weight covers
            // exactly its own share of the range 1..total.
            if (sum >= rand)
            {
                return i;
            }
        }
        return -1;
    }

    //根据权重值计算返回 结果
    public static int GetWeightResult(List<int> WeightLst)
    {
        if (WeightLst == null)
            return -1;
        int total = 0;
        for (int i = 0; i < WeightLst.Count; ++i)
        {
            total += WeightLst[i];
        }
        int rand = Random.Range(1, total + 1);
        int sum = 0;
        for (int i = 0; i < WeightLst.Count; ++i)
        {
            sum += WeightLst[i];
            if (sum >= rand)
            {
                return i;
            }
        }
        return -1;
    }
}
