/*
 * On Awake, picks one entry of TextureName at random and shows it on this object's UITexture
 * through a BaseIconDisplay, which OnDestroy deletes.
 */
using UnityEngine;
using System;


public class UIRandomTexture : MonoBehaviour
{
    public string[]			TextureName;

    UITexture				m_Texture;
	BaseIconDisplay 		m_IconDisplay;
    
    void    Awake()
    {
        if (null == m_Texture)
            m_Texture = gameObject.GetComponent<UITexture>();

        if (null!=m_Texture && null!=TextureName && 0<TextureName.Length)
		{
			m_IconDisplay = new BaseIconDisplay();
			m_IconDisplay.Init(m_Texture);
			
			// The integer overload of Random.Range excludes the upper bound, so with three names
			// the index is 0, 1 or 2.
			int		iRandom = UnityEngine.Random.Range(0, TextureName.Length);
			m_IconDisplay.SetIcon(TextureName[iRandom]);
		}
    }
    
    void    OnDestroy()
    {
		if (null != m_IconDisplay)
			m_IconDisplay.Delete();
    }
}
