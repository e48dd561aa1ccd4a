using System.Collections.Generic;

/// <summary>
/// Keeps pool items for reuse. Pop hands out a pushed-back item, or a new one from the factory
/// when none is free; Push takes an item back. The hooks of IPoolItem run on pop, push and destroy.
/// </summary>
public class SimpleObjectPool<T> where T : IPoolItem
{
    private IPoolItemFactory<T> m_Factory;
    private Stack<T> m_FreeItems;
    private List<T> m_UseItems;

    /// <param name="factory">makes the items; without one Pop throws NullPoolItemFactoryException
    /// once the pool is empty</param>
    /// <param name="initSize">room reserved for that many items</param>
    public SimpleObjectPool(IPoolItemFactory<T> factory, int initSize)
    {
        m_Factory = factory;
        m_FreeItems = new Stack<T>(initSize);
        m_UseItems = new List<T>(initSize);
    }

    public T Pop()
    {
        T item;
        if (m_FreeItems.Count > 0)
        {
            item = m_FreeItems.Pop();
        }
        else
        {
            if (null == m_Factory)
            {
                throw new NullPoolItemFactoryException();
            }
            item = m_Factory.CreatePoolItem();
        }
        m_UseItems.Add(item);
        item.PopCallBack();
        return item;
    }

    public void Push(T item)
    {
        if (null == item || m_FreeItems.Contains(item))
        {
            return;
        }
        m_UseItems.Remove(item);
        item.PushCallBack();
        m_FreeItems.Push(item);
    }

    // Takes back every item handed out and not yet pushed.
    public void PushAllUseItem()
    {
        List<T> useItems = new List<T>(m_UseItems);
        for (int i = 0; i < useItems.Count; ++i)
        {
            Push(useItems[i]);
        }
    }

    // Destroys the items handed out and the free ones; the pool is empty afterwards.
    public void DestoryAllObj()
    {
        for (int i = 0; i < m_UseItems.Count; ++i)
        {
            m_UseItems[i].Destory();
        }
        m_UseItems.Clear();
        while (m_FreeItems.Count > 0)
        {
            m_FreeItems.Pop().Destory();
        }
    }
}
