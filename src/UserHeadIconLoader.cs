/*
 * Maps a head-icon name either to a packaged icon served by HeadIconLoader or to a user picture
 * served by UserPicMgr, then loads or unloads it there. Names of one to five characters count as
 * numeric ids and go through the data loader's player icon table, while longer names are used
 * lowercased as they are. The resolved name decides the route: containing "iconpkg" selects
 * HeadIconLoader, anything else selects UserPicMgr with the original name. Texture-based calls
 * fall back to UserPicLoadCallBack, which applies the loaded textures to a UITexture.
 */
using UnityEngine;

public class UserHeadIconLoader
{
    static int UniqueIdCounter = 1;
    /// <summary>
    /// Pre-increments the shared counter, so the first id handed out is 2.
    /// </summary>
    public static int MakeUniqueId()
    {
        return ++UniqueIdCounter;
    }

    public static void LoadIcon(string szIconName, UITexture tex, UserHeadIconWidget.PicLoadCallBack callBack)
    {
        if (string.IsNullOrEmpty(szIconName))
            return;

        string szLoadName = szIconName.ToLower();
        // A short id such as "12" is swapped for GetPlayerIconName(12) lowercased before the route
        // is chosen.
        if (isInteralHeadIcon(szIconName))
        {
            szLoadName = GetHeadIconRes(szIconName);
        }

        if (szLoadName.Contains("iconpkg"))
        {
            HeadIconLoader.Instance.LoadIcon(szLoadName, tex, callBack);
        }
        else
        {
            // UserPicMgr gets the original, unlowercased name, not the resolved one.
            UserPicMgr.Instance.LoadUserPic(szIconName, callBack != null ? callBack : UserPicLoadCallBack, tex);
        }
    }

    /// <summary>
    /// Same routing as the texture overload, but the result is keyed by a caller-supplied id;
    /// without a callback nothing is loaded.
    /// </summary>
    public static void LoadIcon(string szIconName, int iUniqueId, PicLoadCallBack2 callBack)
    {
        if (string.IsNullOrEmpty(szIconName))
            return;

        if (null == callBack)
            return;

        string szLoadName = szIconName.ToLower();
        if (isInteralHeadIcon(szIconName))
        {
            szLoadName = GetHeadIconRes(szIconName);
        }

        if (szLoadName.Contains("iconpkg"))
        {
            HeadIconLoader.Instance.LoadIcon(szLoadName, iUniqueId, callBack);
        }
        else
        {
            UserPicMgr.Instance.LoadUserPic(szIconName, iUniqueId, callBack);
        }
    }

    public static void UnloadIcon(string szIconName, UITexture tex, UserHeadIconWidget.PicLoadCallBack callBack)
    {
        if (string.IsNullOrEmpty(szIconName))
            return;

        // GetHeadIconRes lowercases long names and maps short ones, so this resolves to the same
        // name LoadIcon used.
        string szLoadName = GetHeadIconRes(szIconName);

        if (szLoadName.Contains("iconpkg"))
        {
            HeadIconLoader.Instance.Delete(szLoadName, tex);
        }
        else
        {
            UserPicMgr.Instance.UnLoadUserPic(szIconName, tex, callBack != null ? callBack : UserPicLoadCallBack);
        }
    }

    public static void UnloadIcon(string szIconName, int iUniqueId)
    {
        if (string.IsNullOrEmpty(szIconName))
            return;

        string szLoadName = GetHeadIconRes(szIconName);
        if (szLoadName.Contains("iconpkg"))
        {
            HeadIconLoader.Instance.Delete(szLoadName, null);
        }
        else
        {
            UserPicMgr.Instance.UnLoadUserPic(szIconName, iUniqueId);
        }
    }

    public static string GetHeadIconRes(string szIconName)
    {
        // Names longer than five characters are returned lowercased and never looked up.
        if (!string.IsNullOrEmpty(szIconName) && szIconName.Length > 5)
        {
            return szIconName.ToLower();
        }
        int nGetIconIdx = 0;
        // A short name that is not a number leaves the index at 0, so the table entry for 0 is
        // used.
        int.TryParse(szIconName, out nGetIconIdx);
        return GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerIconName(nGetIconIdx).ToLower();
    }

    public static bool isInteralHeadIcon(string szIconId)
    {
        if (string.IsNullOrEmpty(szIconId))
            return false;

        if (szIconId.Length > 5)
        {
            return false;
        }
        return true;
    }

    public static void UserPicLoadCallBack(UITexture headTex, Texture2D tex, Texture2D texAlpha)
    {
        if (null != headTex)
        {
            // Same pair already applied, so shader and widget are left untouched.
            if (headTex.mainTextureAlpha == texAlpha && headTex.mainTexture == tex)
            {
                //texture没有变化，就不再重新设置
                return;
            }

            // Shader is picked by whether a separate alpha texture exists.
            Shader shaderCur = Shader.Find(GlobalFunction.GetUITextureShader(null != texAlpha));
            if (headTex.shader != shaderCur)
            {
                headTex.shader = shaderCur;
            }

            headTex.mainTexture = tex;
            headTex.mainTextureAlpha = texAlpha;

            UITexture go = headTex;
            // Setting enabled off and on runs the component's OnDisable and OnEnable so the new
            // texture is picked up; this only happens when it is active and enabled already.
            if (go.gameObject.activeInHierarchy && go.enabled)
            {
                go.enabled = false;
                go.enabled = true;
            }

            EventMgr.Instance.FireEvent(EEventType.CallbackLoadHeadIconDown, headTex);
        }
    }
}
