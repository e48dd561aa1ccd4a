/*
 * Holds one head-icon load, meaning an icon name, its target UITexture and an optional callback,
 * so it can be released later. The constructor starts loading at once. The Change helpers create
 * and load the new widget before releasing the old one, unless the caller asks to release it
 * manually.
 */
using UnityEngine;

public partial class UserHeadIconWidget
{
    public delegate void PicLoadCallBack(UITexture texWidget, Texture2D tex2D, Texture2D tex2DAlpha);

    public string szHeadIconId;

    // Texture
    public UITexture texHeadIcon;

    //pic 加载回调
    private UserHeadIconWidget.PicLoadCallBack loadCallBack;

    public UserHeadIconWidget()
    {
    }

    public UserHeadIconWidget(string iconId, UITexture texHead, PicLoadCallBack callBack)
    {
        szHeadIconId = iconId;
        texHeadIcon = texHead;
        // The callback is stored so that unloading passes the same one that loading used.
        loadCallBack = callBack;
        UserHeadIconLoader.LoadIcon(szHeadIconId, texHeadIcon, loadCallBack);
    }

    void UnloadIcon()
    {
        // Clearing both fields afterwards means a second call skips the unload.
        if (null != szHeadIconId || null != texHeadIcon)
            UserHeadIconLoader.UnloadIcon(szHeadIconId, texHeadIcon, loadCallBack);

        szHeadIconId = null;
        texHeadIcon = null;
    }

    public static UserHeadIconWidget ChangeUserHeadIconWidget(
            UserHeadIconWidget oldWidget,
            string iconId,
            UITexture texHead)
    {
        return ChangeUserHeadIconWidget(oldWidget, iconId, texHead, null);
    }

    public static UserHeadIconWidget ChangeUserHeadIconWidget(
            UserHeadIconWidget oldWidget,
            string iconId,
            UITexture texHead,
            PicLoadCallBack callBack)
    {
        return ChangeUserHeadIconWidget(oldWidget, iconId, texHead, callBack, false);
    }

    public static UserHeadIconWidget ChangeUserHeadIconWidget(
            UserHeadIconWidget oldWidget,
            string iconId,
            UITexture texHead,
            PicLoadCallBack callBack,
            bool releaseManul)
    {
        UserHeadIconWidget newWidget = new UserHeadIconWidget(iconId, texHead, callBack);
        // With releaseManul true the old icon stays loaded until the caller passes it to
        // ReleaseUserHeadIconWidget.
        if (!releaseManul)
            ReleaseUserHeadIconWidget(oldWidget);

        return newWidget;
    }

    public static void ReleaseUserHeadIconWidget(UserHeadIconWidget oldWidget)
    {
        // A null widget is ignored.
        if (null != oldWidget)
            oldWidget.UnloadIcon();
    }
}
