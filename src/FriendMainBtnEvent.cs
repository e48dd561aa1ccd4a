/*
 * Makes the friend-screen tab buttons act as one selection. Awake caches each button's idle and
 * pressed sprite names. OnClick highlights the clicked button, returns the previous one to the
 * idle sprite, stores itself in a static field shared by every instance, then asks FriendLogicMain
 * to show the page for its RelationType.
 */
using UnityEngine;

/// <summary>        
/// 种　　类：   好友主界面按钮管理系统     CFriendMainBtnEvent.cs                                    
/// 描    述：   好友主界面中，对按钮的管理                                    
/// </summary>
[AddComponentMenu("rrmusic/Friend/FriendMainBtnEvent")]
public class FriendMainBtnEvent : MonoBehaviour
{
    /// <summary>
    /// Static, so one selection is shared across all instances; it is null until the first click.
    /// </summary>
    static UIImageButton lastClickBtn = null; // 上一个被点击的按钮    
    string              szNormalSprite;
    string              szPressedSprite;
    public ERelationType RelationType;      // the page this tab shows

    // Use this for initialization
    void Awake()
    {
        // Cached here because OnClick later overwrites normalSprite, which would otherwise lose
        // the idle name.
        UIImageButton curUIBtn = gameObject.GetComponent<UIImageButton>();
        if (null != curUIBtn)
        {
            szNormalSprite = curUIBtn.normalSprite;
            szPressedSprite = curUIBtn.pressedSprite;
        }
    }
	
	public void OnClick()
	{
        UIImageButton curUIBtn = gameObject.GetComponent<UIImageButton>();
		
        // Clicking the already selected tab does nothing, so its page is not shown again.
        if( lastClickBtn == curUIBtn )
        {
			return;
        }

        // --start 某个按钮点击后的高亮设置
        // 1. 将现在的按钮设置成选中高亮状态
        UISprite cboPressedSprite = NGUITools.FindChildComponent<UISprite>(gameObject, "Background");
        if( null != cboPressedSprite )
        {
            cboPressedSprite.spriteName = curUIBtn.normalSprite = szPressedSprite;
            cboPressedSprite.MakePixelPerfect();
        }
        // 2.将上次的按钮设置成空闲状态   
        if ( null != lastClickBtn )
        {
            UISprite cboNormalSprite = NGUITools.FindChildComponent<UISprite>( lastClickBtn.gameObject, "Background" );
            if( null != cboNormalSprite )
            {
                cboNormalSprite.spriteName = lastClickBtn.normalSprite = szNormalSprite;
            }
        }
        // --end
        
        lastClickBtn = curUIBtn;
        FriendLogicMain.Instance.ShowPage(RelationType);
	}
}    
