using UnityEngine;


/// <summary>
/// A picture load callback keyed by the caller's uniqueId and the picture's name instead of a texture widget.
/// </summary>
public delegate void PicLoadCallBack2( int uniqueId, string szPicName, Texture2D texture2D, Texture2D texture2DAlpha );


/// <summary>
/// Texture Callback paired object (based on UITexture)
/// </summary>
public class TextureCallBackPair
{
    public UITexture                                widget;
    public UserHeadIconWidget.PicLoadCallBack       callBack;
    public int                                      iUniqueId;
    public PicLoadCallBack2                         CallBack2;

    public TextureCallBackPair(UITexture widget, UserHeadIconWidget.PicLoadCallBack callBack)
    {
        this.widget = widget;
        this.callBack = callBack;
    }

    public TextureCallBackPair(int iUniqueId, PicLoadCallBack2 callBack)
    {
        this.iUniqueId = iUniqueId;
        this.CallBack2 = callBack;
    }
}
