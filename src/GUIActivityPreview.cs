/*
 * Shows one queued activity item as a popup, or, when the queue is empty, destroys itself at once
 * and lets the auto-show manager pick the next UI. The item's image is fetched by URL into the
 * preview texture, with a shared unknown-icon texture as the fallback. Clicking the image swaps
 * the main panel for the web panel. When that panel's tween ends, a web view opens on the item's
 * link, inset to the screen area bounded by four marker objects. Closing either re-creates this UI
 * for the next queued item, hands off to the auto-show manager, or returns to the root UI.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using GUIDefines;
using ProtoBuf;

public class GUIActivityPreview : GUIBase
{
    ActivityPreview_UIData m_UIData = new ActivityPreview_UIData();
    /// <summary>
    /// Set in OnInitMainUI and null when the queue was empty, so the click and tween handlers check
    /// it before reading the link.
    /// </summary>
    ActiveItemXML m_ActiveItem;
    /// <summary>
    /// Static buffer holding the left, top, right and bottom insets in pixels; it is returned by
    /// reference and keeps its last values when a marker or the camera is missing.
    /// </summary>
    static float[] m_WebOffset = new float[4];

    [MethodImpl(MethodImplOptions.NoInlining)]
public override void OnInitMainUI()
    {
        for(; ;)
        {
            // Binding happens before anything else, so the UI data is ready even on the early
            // self-destroy path.
            m_UIData.Init(m_UIObject);

            // Popping removes the item from the queue, so each created instance takes exactly one
            // item.
            m_ActiveItem = PopupActivity.GetInstance().PopActiveShowItem();
            if(null == m_ActiveItem)
            {
                DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ActivityPreview_UI);
                AutoShowUIMgr.GetInstance().CheckAutoShowNextUI();
                return;
            }

            m_UIData.mainShowUI_Active = true;
            break;
        }

        // The web panel starts hidden; only OnClickTexture turns it on.
        m_UIData.mainUIWeb_Active = false;
        // The load is asynchronous, so the callback can arrive after this UI has been destroyed.
        UserPicMgr.Instance.LoadThirdPicFullURL(m_ActiveItem.ImageUrl, ActivityTextureLoadCallback, ParamData.Empty, string.Empty);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
public override void OnDestroyUI()
    {
        Texture texture = m_UIData.ActivityPreviewTex_mainTexture;
        if(null != texture)
        {
            // The unknown-icon texture is shared and must survive; any other texture here is
            // treated as owned by this UI and destroyed.
            if(texture != PlayerControl.GetInstance().GetUnknownIconTex())
            {
                GameObject.Destroy(texture);
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
void ActivityTextureLoadCallback(WWW www, ParamData Param, bool bDownload)
    {
        for(; ;)
        {
            // When IsCreate reports false, nothing will own a freshly downloaded texture, so it is
            // destroyed here instead of being left in memory.
            if (!IsCreate())
            {
                if(null != www && www.error == null)
                {
                    Texture2D loaded = www.texture;
                    if(null != loaded)
                    {
                        GameObject.Destroy(loaded);
                    }
                }
                break;
            }

            Texture2D texture = null;
            if(null != www && www.error == null)
            {
                texture = www.texture;
            }
            // A request error or a null texture falls back to the shared unknown icon, which
            // OnDestroyUI then leaves alone.
            if (null == texture)
            {
                texture = PlayerControl.GetInstance().GetUnknownIconTex();
            }

            m_UIData.ActivityPreviewTex_mainTexture = texture;
            // Switching off before on makes the preview re-activate after the new texture is
            // assigned.
            m_UIData.ActivityPreviewTex_Active = false;
            m_UIData.ActivityPreviewTex_Active = true;
            break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
float[] GetOffsetForWeb()
    {
        for(; ;)
        {
            if(null == m_UIData.TopObj)
            {
                break;
            }

            if(null == m_UIData.LeftObj || null == m_UIData.RightObj || null == m_UIData.BottomObj)
            {
                break;
            }

            // The camera found for the top marker's layer projects all four markers.
            UICamera myCamera = UICamera.FindCameraForLayer(m_UIData.TopObj.layer);
            if(null == myCamera || null == myCamera.cachedCamera)
            {
                break;
            }

            Vector3 topPos = myCamera.cachedCamera.WorldToScreenPoint(m_UIData.TopObj.transform.position);
            Vector3 leftPos = myCamera.cachedCamera.WorldToScreenPoint(m_UIData.LeftObj.transform.position);
            Vector3 rightPos = myCamera.cachedCamera.WorldToScreenPoint(m_UIData.RightObj.transform.position);
            Vector3 bottomPos = myCamera.cachedCamera.WorldToScreenPoint(m_UIData.BottomObj.transform.position);

            // Screen points are measured from the bottom-left, so the top and right insets are
            // taken from the screen height and width. For example, with a height of 720 and the
            // top marker at y 650, the top inset is 70, and a bottom marker at y 40 gives a bottom
            // inset of 40.
            m_WebOffset[0] = leftPos.x;
            m_WebOffset[1] = Screen.height - topPos.y;
            m_WebOffset[2] = Screen.width - rightPos.x;
            m_WebOffset[3] = bottomPos.y;
            break;
        }

        return m_WebOffset;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
public void OnTweenerFinish(UIAnimation ani)
    {
        for(; ;)
        {
            if(null == m_ActiveItem)
            {
                break;
            }

            if(string.IsNullOrEmpty(m_ActiveItem.LinkUrl))
            {
                break;
            }

            // The insets are computed at the moment the tween ends, so they reflect the web
            // panel's final layout.
            CommonWebView._Instance.OpenWeb(m_ActiveItem.LinkUrl, GetOffsetForWeb());
            break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MonoToScriptFunAttribute("GUIActivityPreview.OnClickTexture")]
void OnClickTexture(MonoToScriptBase MonoParam)
    {
        for(; ;)
        {
            if(null == m_ActiveItem)
            {
                break;
            }

            if(string.IsNullOrEmpty(m_ActiveItem.LinkUrl))
            {
                break;
            }

            // The web opens only after the web panel's tween ends. If MainWebUI is null, no finish
            // callback is registered and the web view never opens.
            m_UIData.mainShowUI_Active = false;
            m_UIData.mainUIWeb_Active = true;

            if (null != m_UIData.MainWebUI)
            {
                m_UIData.MainWebUI.SetTweenerFinishFunc(OnTweenerFinish);
            }
            break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MonoToScriptFunAttribute("GUIActivityPreview.OnClickCloseBtn")]
void OnClickCloseBtn(MonoToScriptBase MonoParam)
    {
        for(; ;)
        {
            // Destroying and re-creating the UI runs OnInitMainUI again, which pops the next item.
            if(PopupActivity.GetInstance().HasNextActiveShowItem())
            {
                DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ActivityPreview_UI);
                DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.ActivityPreview_UI, EUIShowType.PopMain);
                break;
            }

            // A true result means another UI was shown, so the return to the root UI is skipped.
            if(AutoShowUIMgr.GetInstance().CheckAutoShowNextUI())
            {
                break;
            }

            DynamicUI.GetInstance().ReturnToRootUI();
            break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MonoToScriptFunAttribute("GUIActivityPreview.OnCloseWeb")]
void OnCloseWeb(MonoToScriptBase MonoParam)
    {
        // The web view is closed first, then the normal close path chooses what comes next.
        CommonWebView._Instance.BackCurrentWeb();
        OnClickCloseBtn(MonoParam);
    }
}
