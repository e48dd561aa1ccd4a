using UnityEngine;


/// <summary>
/// Same texture arguments as the icon load callbacks, plus an integer uniqueId.
/// </summary>
public delegate void PicLoadCallBack2( UITexture texture, Texture2D texture2D, Texture2D texture2DAlpha, int uniqueId );


/// <summary>
/// Texture Callback paired object (based on UITexture)
/// </summary>
public class TextureCallBackPair
{
    public UITexture                                widget;
    public UserHeadIconWidget.PicLoadCallBack       callBack;
    public int                                      iUniqueId;
    public PicLoadCallBack2                         CallBack2;
}
