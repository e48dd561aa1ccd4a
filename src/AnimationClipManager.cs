/*
 * Keeps animation clips on this GameObject's Animation component and loads missing ones from an
 * asset bundle request. Start sets the shared Instance and makes sure an Animation component
 * exists, so the other methods rely on Start having run first. GetAnimClip returns a clip already
 * on the component, or else loads it through GetAnimClipFromAsset and adds it under the requested
 * name. Loading also reads an optional keyframe text asset into the keyframe data manager.
 */
using System.Xml.Serialization;
using UnityEngine;
using System.Collections.Generic;
using System;



public class AnimationClipManager : MonoBehaviour {

    static AnimationClipManager s_Instance;
    public static AnimationClipManager Instance
    {
        get{
			return s_Instance;
		}
    }

    private List<AnimClipRef> m_AnimList;
    private Animation m_Animation;

    private void Start()
    {
        // Instance stays null until this runs, and the most recently started manager replaces any
        // earlier one.
        s_Instance = this;
        m_AnimList = new List<AnimClipRef>();
		m_Animation = this.GetComponent<Animation>();
		// Adding a component when none exists keeps later indexer calls on m_Animation from
		// failing.
		if(null == m_Animation){
			m_Animation = this.gameObject.AddComponent<Animation>();
		}  
    }
	
	/// <summary>
	/// Get Animation Clip from animation. If the animation is a part of asset, we should pass a AssetBundleRequestX to decompress it.
	/// </summary>
    public AnimationClip GetAnimClip(AssetBundleRequestX AssetReq, string szAnimName) 
    {
        if (string.IsNullOrEmpty(szAnimName)) 
            return null;
        if (null == AssetReq)
            return null;

        if (null == m_Animation[szAnimName])
        {
			AnimationClip clip = GetAnimClipFromAsset(szAnimName,AssetReq);
			if(null != clip){
				m_Animation.AddClip(clip,szAnimName);
				// The clip is reread from the component's state, so the caller gets the reference
				// registered under szAnimName.
				clip = m_Animation[szAnimName].clip;
			}
			return clip;
		}
        else
            return m_Animation[szAnimName].clip;
    }

    public void RemoveAnimClip(string szName)
    {
        if (string.IsNullOrEmpty(szName))
            return;
        // The indexer gives null for an unknown name, so removing a clip that isn't there does
        // nothing.
        AnimationState state  = m_Animation[szName];
        if(null!=state)
        {
            m_Animation.Stop(szName);
            m_Animation.RemoveClip(szName);
        }
    }
	
	/// <summary>
	/// Get Animation clip from asset pack file.
	/// <para> it will parse the keyframedata and save it into keyframedata manager</para>
	/// </summary>
	private AnimationClip GetAnimClipFromAsset(string szAnimName, AssetBundleRequestX AssetReq){
		if(string.IsNullOrEmpty(szAnimName)){
			return null;
		}
		if(null == AssetReq){
			return null;
		}
		
		string szSubAnimName = szAnimName;
		// player always prefix with playerpkg.
		if(szSubAnimName.StartsWith("playerpkg_"))
		{
			// For example, "playerpkg_run" looks up the sub-asset "run", while the keyframe name
			// keeps the full "playerpkg_run_kfr".
			szSubAnimName=szSubAnimName.Replace("playerpkg_",string.Empty);
		}
        AnimationClip clip = AssetInfo.GetSubAsset<AnimationClip>(AssetReq, szSubAnimName);
		if(null != clip)
		{
			// parse keyframe
			string szKeyframe = szAnimName+"_kfr";
			
			if(null == AnimKeyFrameDataManager.GetInstance().GetAnimKeyFrameData(szKeyframe))
			{
				TextAsset asset = AssetInfo.GetSubAsset<TextAsset>(AssetReq, szKeyframe);
				if(null != asset)
				{
					KeyFrameArray kfr = new KeyFrameArray();
					IxbeLix.ClientThriftSerialize.DeSerialize(kfr,asset.bytes);
					AnimKeyFrameDataManager.GetInstance().AddAnimKeyFrameData(szAnimName, kfr);
				}
			}
			// The clip is returned even when no keyframe asset is found.
			return clip;
		}

		return null;
	}
	
    public class AnimClipRef
    {
        public string szName = string.Empty;
        public int iRef;
        public AnimationClip clip;
    }
}
