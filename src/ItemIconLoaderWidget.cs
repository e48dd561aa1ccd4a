/*
 * Binds one UITexture to one item icon: the constructor requests it, and UnLoadIcon releases it
 * once, then zeroes itemId. ChangeItemIconWidget loads the new icon before releasing the old one.
 * When both share a type and ID, the entry's count goes from 1 to 2 and back to 1, so it is never
 * freed and reloaded in between.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class ItemIconLoaderWidget
{
    // 道具Id
    private int itemId;
    private EBagItemType itemType;

    // 纹理控件
    UITexture TexCtrl;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ItemIconLoaderWidget(int itemId, UITexture texIcon)
    {
        this.itemId = itemId;
        // The type is stored, so UnLoadIcon deletes under the same key that LoadIcon used.
        itemType = Item.GetBagType(itemId);
        TexCtrl = texIcon;
        ItemIconLoader.Instance.LoadIcon(itemType, itemId, TexCtrl);
    }

    // 卸载图标
    // 主动删除用这个函数
    // ! 被动删除使用 ItemIconLoader.Instance.Delete(itemType, itemId, TexCtrl);
    [MethodImpl(MethodImplOptions.NoInlining)]
    void UnLoadIcon()
    {
        // 防止重复调用
        if (itemId <= 0)
            return;

        ItemIconLoader.Instance.Delete(itemType, itemId, TexCtrl);
        itemId = 0;
    }
    

    // 添加图标数据
    // ! 这里使用的静态方法名称都使用了 'ChangeItemIconWidget'、'ReleaseItemIconWidget'
    // ! 无论该类如何重构，请尽量保持这两个静态函数不变
    // ! 否则修改所有此类相关类，得不偿失！
    // 更换图标
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ItemIconLoaderWidget ChangeItemIconWidget(ItemIconLoaderWidget old, int itemId, UITexture texIcon)
    {
        ItemIconLoaderWidget newWidget = new ItemIconLoaderWidget(itemId, texIcon);

        ReleaseItemIconWidget(old);

        return newWidget;
    }

    // 释放图标资源，并删除
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReleaseItemIconWidget(ItemIconLoaderWidget old)
    {
        if (null != old)
        {
            old.UnLoadIcon();
        }
    }
}
