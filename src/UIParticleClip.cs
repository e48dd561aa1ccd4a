/*
 * Clips renderers under a clipping NGUI panel to that panel's rectangle. Start collects every
 * shared material in the child renderers that has a _ClipRange property, along with the UI root's
 * width and height. In play mode, Start disables the component when no such material exists.
 * Update converts the panel's clip rectangle to viewport space rescaled to -1..1 and writes it to
 * the collected materials. Because the materials are shared, every renderer using them gets the
 * same range.
 */
using UnityEngine;
using System.Collections.Generic;


public class UIParticleClip : MonoBehaviour
{
    private UIPanel  m_Panel;
    private Transform m_PanelTrans;
    private Transform m_PanelParent;
    private List<Material> m_listMaterials = new List<Material>();
    /// <summary>
    /// Both vectors start at float max, so the first computed range differs from m_LastSetRange and
    /// gets written.
    /// </summary>
    private Vector4	m_ClipRange = new Vector4(3.40282e+38f, 3.40282e+38f, 3.40282e+38f, 3.40282e+38f);
    private Vector4    m_LastSetRange = new Vector4(3.40282e+38f, 3.40282e+38f, 3.40282e+38f, 3.40282e+38f);
    //
    private float   m_fUIRootHeight;
    private float   m_fUIRootWidth;
    
    void    Start()
    {
        m_Panel = NGUITools.FindInParents<UIPanel>(gameObject);

        if (null!=m_Panel)
        {

            m_PanelTrans = m_Panel.transform;

            m_PanelParent = m_PanelTrans.parent;
        }

        Renderer[]	renderers = gameObject.GetComponentsInChildren<Renderer>();
        if(null != renderers && renderers.Length>0)
        {
            for (int i=0;i<renderers.Length;i++)
            {
                Renderer	render = renderers[i];
                if (null==render || null==render.sharedMaterials || render.sharedMaterials.Length<=0)
                    continue;
                for (int j=0;j<render.sharedMaterials.Length;j++)
                {
                    Material	m = render.sharedMaterials[j];
                    if (null==m || (!m.HasProperty("_ClipRange")))
                        continue;
                    m_listMaterials.Add(m);
                }
            }
        }
        // 获取UIRoot缩放系数
        if (Application.isPlaying)
        {
            UIAutoAlignRoot root = GlobalScriptInstanceMgr.Instance._UIAutoAlignRoot;
            if(null != root)
            {
                m_fUIRootHeight = root.GetRootHeight();
                m_fUIRootWidth = root.GetRootWidth();
            }
            if (m_listMaterials.Count < 1)
            {
                enabled = false;
            }
        }
    }
    
    void    Update()
    {
        if(m_listMaterials.Count >= 1)
        {
            if (null!=m_Panel && null!=m_PanelTrans && m_Panel.clipping!=UIDrawCall.Clipping.None)
            {
                UICamera		cache_cam = UICamera.FindCameraForLayer(gameObject.layer);
                if (null!=cache_cam && null!=cache_cam.cachedCamera)
                {
					Vector4	clipRange = m_Panel.clipRange;
					// The clip centre is the panel's local position offset by the clip rectangle's
					// x and y. It is taken into world space through the panel's parent; without a
					// parent, only the offset is transformed by the panel itself.
					Vector3	clipCenter = m_PanelTrans.localPosition;
					clipCenter.x += clipRange.x;
					clipCenter.y += clipRange.y;
                    if(m_PanelParent != null)
                    {
                        clipCenter = m_PanelParent.TransformPoint(clipCenter);
                    }
                    else
                    {
                        clipCenter = m_PanelTrans.TransformPoint(new Vector3(clipRange.x, clipRange.y, 0f));
                    }
					Vector3	cam_pos = cache_cam.cachedCamera.WorldToViewportPoint(clipCenter);
                    // Half the clip size as a fraction of the root. For example, a clip width of
                    // 400 on a root 800 wide gives 0.25.
                    float width_ratio = m_Panel.clipRange.z / m_fUIRootWidth * 0.5f;
                    float height_ratio = m_Panel.clipRange.w / m_fUIRootHeight * 0.5f;
					// Maps viewport edges from 0..1 to -1..1 and stores them as left, bottom,
					// right, top. For example, centre x 0.5 with a ratio of 0.25 gives -0.5 and
					// 0.5.
					float	xValue = (cam_pos.x - width_ratio) * 2f - 1f;
					float	zValue = (cam_pos.x + width_ratio) * 2f - 1f;
					float	yValue = (cam_pos.y - height_ratio) * 2f - 1f;
					float	wValue = (cam_pos.y + height_ratio) * 2f - 1f;
		            m_ClipRange.Set(xValue, yValue, zValue, wValue);
                }
                else
                {
                	// Without a UI camera, the range falls back to the full -1..1 square.
                	m_ClipRange.Set(-1,-1, 1, 1);
                	
                }
                // Materials are written only when the range changed since the last write.
                if (m_LastSetRange != m_ClipRange)
                {
                    m_LastSetRange.Set(m_ClipRange.x, m_ClipRange.y, m_ClipRange.z, m_ClipRange.w);
                    for (int i=0;i<m_listMaterials.Count;i++)
                   	{
                        Material	m = m_listMaterials[i];
                        if (null!=m)
                            m.SetVector("_ClipRange", m_ClipRange);
                   	}
                }
            }
        }
    }
}
