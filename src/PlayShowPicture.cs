/*
 * Loads a picture chosen by index when the object starts and puts it on this object's renderer
 * material. When the object is destroyed, it frees the loaded texture and the material instance.
 */
using UnityEngine;
using System.Collections;

public class PlayShowPicture : MonoBehaviour {

    private Texture2D mTex = null;
    private Material mMat = null;
    public int PictureNameIndex = -1;
    /// <summary>
    /// The default index of -1, or any negative value, means no picture is loaded.
    /// </summary>
    void Start () {
        if (PictureNameIndex < 0)
            return;
        if (!Application.isPlaying)
            return;

        StartCoroutine(LoadTextureFromFile());
    }

    IEnumerator LoadTextureFromFile()
    {
        // The request name is built from the index. For example, index 3 gives "ShowPicture_3".
        string url = "ShowPicture_" + PictureNameIndex.ToString();
        WWW www = new WWW(AssetPath.GetInstance().GetAssetDownloadWWWPath(url, EAssetType.ASSET_EXT));
        yield return www;

        // If the download fails, mTex stays null and the renderer's material is left unchanged.
        if (null == www.error)
        {
            mTex = www.texture;
        }

        Renderer rd = GetComponent<Renderer>();
        if (null != mTex)
        {
            if(null != rd && null != rd.material)
            {
                // Reading rd.material gives this renderer its own material instance, so OnDestroy
                // destroys it along with the texture.
                mMat = rd.material;
                mMat.mainTexture = mTex;
            }
        }

        www.Dispose();
    }

    void OnDestroy()
    {
        if (null != mTex)
        {
            Destroy(mTex);
        }
        if (null != mMat)
        {
            Destroy(mMat);
        }
    }
}
