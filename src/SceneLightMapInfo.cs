/*
 * Stores an alpha lightmap texture and a list pairing renderers with their lightmap scale-offset
 * vectors. It also runs in edit mode.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class SceneLightMapInfo : MonoBehaviour
{
    [System.Serializable]
    private class SaveLightMapInfo
    {
        public Renderer TheRenderer;
        /// <summary>
        /// The scale-offset packs the X and Y scale and the X and Y offset into one Vector4.
        /// </summary>
        public Vector4 LightMapScaleOffset;
    }

    public Texture2D m_LightMapAlpha;

    /// <summary>
    /// SerializeField saves this private list with the object, while HideInInspector keeps it out
    /// of the Inspector.
    /// </summary>
    [SerializeField, HideInInspector]
    private List<SaveLightMapInfo> m_LightMapInfo;

    private Texture2D m_LightMapTexture;
    private string m_LightMapName;
    private string m_LightMapNameAlpha;
    private float m_CheckTime = 0.0f;

    private void Start()
    {
 
    }

    private void SetLightMap(Renderer RD, Texture2D Tex, Texture2D TexAlpha, bool bSetTexture)
    {
    }

}
