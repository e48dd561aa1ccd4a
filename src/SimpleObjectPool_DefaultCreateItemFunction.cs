/*
 * Object pool that makes items with PoolItemDefaultCreate and passes 10 to its base.
 */
using UnityEngine;

public class SimpleObjectPool_DefaultCreateItemFunction<T> : SimpleObjectPool<T>
    where T : IPoolItem, new()
{
    #region constructor function
    public SimpleObjectPool_DefaultCreateItemFunction()
        :base(new PoolItemDefaultCreate<T>(),10)
	{
	}
	#endregion
}
