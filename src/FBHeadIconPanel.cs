/*
 * Loads a remote head image into a UITexture and owns the texture that results. SetHeadIcon stores
 * the target widget and starts an asynchronous load. UserPicLoadCallback later picks either the
 * downloaded texture or the shared unknown-icon texture and assigns it. Before assigning, it frees
 * the previous texture through ReleaseResources.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class FBHeadIconPanel
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public FBHeadIconPanel()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReleaseResources()
    {
        if (null != this.headTexture)
        {
            Texture2D unknownIconTex = PlayerControl.GetInstance().GetUnknownIconTex();
            // The shared unknown-icon texture is skipped, so only a previously downloaded texture
            // is destroyed.
            if (this.headTexture != unknownIconTex)
            {
                UnityEngine.Object.Destroy(this.headTexture);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetHeadIcon(UITexture headIcon, string url, string szSavePicName)
    {
        // A null widget or an empty url does nothing, and any earlier widget and texture stay as
        // they were.
        if (headIcon != null && !string.IsNullOrEmpty(url))
        {
            this.headIconPic = headIcon;
            headIcon.gameObject.SetActive(true);
            UserPicMgr.Instance.LoadThirdPicFullURL(url, new AssetLoadCallback2(this.UserPicLoadCallback), ParamData.Empty, szSavePicName);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UserPicLoadCallback(WWW www, ParamData Param, bool bDownload)
    {
        Texture2D unknownIconTex = null;
        if ((Param == null) || (www == null))
        {
            unknownIconTex = PlayerControl.GetInstance().GetUnknownIconTex();
            ClientLog.Instance.LogErrorEx("UserPicParamData Invalid.");
        }
        else if (www.error != null)
        {
            unknownIconTex = PlayerControl.GetInstance().GetUnknownIconTex();
            ClientLog.Instance.LogErrorEx("==> Load User Pic Error, File = " + www.url + "; Error = " + www.error);
        }
        else if (www.bytes.Length < 1)
        {
            unknownIconTex = PlayerControl.GetInstance().GetUnknownIconTex();
            ClientLog.Instance.LogErrorEx("==> Load User Pic Error : bytes.Length == 0. File = " + www.url);
        }
        else
        {
            unknownIconTex = www.texture;
        }
        // Without a stored widget the chosen texture is never assigned or kept.
        if (null != this.headIconPic)
        {
            // Release must run before headTexture is overwritten, or the old texture reference is
            // lost and never destroyed.
            this.ReleaseResources();
            this.headTexture = unknownIconTex;
            this.headIconPic.mainTexture = this.headTexture;
            // Cycling enabled makes Unity run the widget's disable and enable handling again after
            // the swap; a disabled or inactive widget skips this.
            if (this.headIconPic.enabled && this.headIconPic.gameObject.activeInHierarchy)
            {
                this.headIconPic.enabled = false;
                this.headIconPic.enabled = true;
            }
        }
    }

    private Texture2D headTexture;

    private UITexture headIconPic;

    private UserHeadIconWidget m_HeadWidget;
}
