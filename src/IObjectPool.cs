/// <summary>
/// Pooled items get push, pop and destroy callbacks; factories create new items.
/// </summary>
public interface IPoolItem
{
    //压入池的时候回调
    void PushCallBack();

    //弹出池的时候回调
    void PopCallBack();

    //销毁时候调用
    void Destory();
}

public interface IPoolItemFactory<T> where T : IPoolItem
{
    //创建一个可用池子的实例
    T CreatePoolItem();
}
