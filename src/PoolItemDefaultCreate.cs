/*
 * Creates pool items: value types come back as default(T), and reference types are made with new
 * T().
 */
using UnityEngine;

public class PoolItemDefaultCreate<T> : IPoolItemFactory<T> where T : IPoolItem,new()
{
    public T CreatePoolItem()
    {
        if (default(T) != null)
        {
            return default(T);
        }
        else
        {
            return new T();
        }
    }
}
