/*
 * Produces a hue, saturation and brightness adjusted copy of a texture by rendering with the
 * camera on the same GameObject. CreateModelColorTexture loads the source, mask and clamped values
 * into ColorMaterial, then points the camera at a new render texture and renders. After each
 * render, OnPostRender draws a full-viewport quad once per material pass. Start must run first,
 * because until then the camera is null and the method returns null.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class ModelColorRender : MonoBehaviour
{
    /// <summary>
    /// 颜色combine材质，要求Shader底层源码必须开启 ZWrite Off &amp;&amp; ColorMask RGBA &amp;&amp; ZTest Always
    /// </summary>
    public Material ColorMaterial;

    /// <summary>
    /// 渲染相机
    /// </summary>
    private Camera m_RenderCamera;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Start()
    {
        m_RenderCamera = gameObject.GetComponent<Camera>();
    }

    /// <summary>
    /// 创建色彩矩阵纹理
    /// </summary>
    /// <param name="MainTex">原始图片</param>
    /// <param name="MaskTex">通道范式图片</param>
    /// <param name="HValue">色相调整值</param>
    /// <param name="SValue">饱和度调整值</param>
    /// <param name="BValue">亮度调整值</param>
    /// <returns>最终的图片</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RenderTexture CreateModelColorTexture(Texture MainTex, Texture MaskTex, float HValue, float SValue, float BValue)
    {

        if (null == m_RenderCamera || null == ColorMaterial)
            return null;

        if (MainTex == null || MaskTex == null)
            return null;
        
        ColorMaterial.SetTexture("_MainTex", MainTex);
        ColorMaterial.SetTexture("_MaskTex", MaskTex);
        // Hue is clamped to -180..180, and saturation and brightness to -1..1. For example, an
        // HValue of 200 becomes 180.
        ColorMaterial.SetFloat("_HValue", Mathf.Clamp(HValue, -180, 180));
        ColorMaterial.SetFloat("_SValue", Mathf.Clamp(SValue, -1.0f, 1.0f));
        ColorMaterial.SetFloat("_BValue", Mathf.Clamp(BValue, -1.0f, 1.0f));

        //由于Graphics.Blit(source,dest)会不支持alpha，故去掉自动生成！
        RenderTexture mRenderTexture = new RenderTexture(MainTex.width, MainTex.height, 0, RenderTextureFormat.Default);
        // If allocation fails, the texture is destroyed at once and null is returned. On success
        // the caller owns the returned texture, since nothing here releases it.
        if (!mRenderTexture.Create())
        {
            Object.DestroyImmediate(mRenderTexture);
            return null;
        }

        RenderTexture.active = mRenderTexture;
        m_RenderCamera.enabled = true;
        m_RenderCamera.targetTexture = mRenderTexture;

        //渲染两次，保证独立性
        m_RenderCamera.Render();
        m_RenderCamera.Render();

        // The camera is detached and disabled so it stops drawing into the returned texture on
        // later frames.
        m_RenderCamera.targetTexture = null;
        //防止因一段时间没有渲染色彩纹理时导致画面闪烁增加行数
        m_RenderCamera.enabled = false;
        RenderTexture.active = null;

        return mRenderTexture;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPostRender()
    {
        if (null == ColorMaterial)
            return;
        
        GL.PushMatrix();
        // The orthographic 0..1 mapping makes the unit quad below cover the whole target.
        GL.LoadOrtho();

        for (int i = 0; i < ColorMaterial.passCount; ++i)
        {
            ColorMaterial.SetPass(i);

            GL.Begin(GL.QUADS);
            GL.Vertex3(0, 0, 0);
            GL.TexCoord2(0, 1);
            GL.Vertex3(0, 1, 0);
            GL.TexCoord2(1, 1);
            GL.Vertex3(1, 1, 0);
            GL.TexCoord2(1, 0);
            GL.Vertex3(1, 0, 0);
            GL.TexCoord2(0, 0);
            GL.End();
        }
  
        GL.PopMatrix();
    }
}
