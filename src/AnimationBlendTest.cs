/*
 * Plays MainAnim on the attached Animation and, BlendBeginTime seconds later, plays BlendAnim one
 * layer higher, limited to the BlendBone subtree by a mixing transform. Start appends 1 to the
 * names of four left-arm bones before it registers both clips. Update counts the delay down and
 * watches two inspector flags. RePlay1 drops the mixing transform and restores the bone names;
 * RePlay2 renames the bones again and re-adds the mixing transform. Both flags restart the main
 * clip and the delay.
 */
using UnityEngine;
public class AnimationBlendTest : MonoBehaviour {
	//主动画动作
	public AnimationClip MainAnim;
	//覆盖动画动作
	public AnimationClip BlendAnim;
	//混合动画顶层节点
	public Transform BlendBone;
	//覆盖动画开始播放的时间
	public float BlendBeginTime;
	//测试 是否不采用mixingtransform
	public bool RePlay1 = false;
	//测试 是否重新采用mixingtransform
	public bool RePlay2 = false;
	//动画播放组件
	private Animation SelfAnimation;
	//主动画播放状态
	private AnimationState MainAnimState;
	//覆盖动画播放状态
	private AnimationState BlendState;
	//覆盖动画播放时间
	private float BlendPlayTime;
	/// <summary>
	/// These four bones form the left-arm chain and are found by fixed child paths. Any of them is
	/// null when its path is missing, which is why each rename is null-checked first.
	/// </summary>
	private Transform Bone1;
	private Transform Bone2;
	private Transform Bone3;
	private Transform Bone4;
	string MainAnimName = "MainAnim";
	string BlendAnimName = "BlendAnim";
	// Use this for initialization
	void Start () {
		//限定覆盖动画播放时间，为相对播放时间
		BlendPlayTime = BlendBeginTime;

		SelfAnimation = GetComponent<Animation>();
		if (null == SelfAnimation || null == MainAnim)
			return;

		// All four lookups run before any rename, because each deeper path contains the original
		// clavicle name, and that name stops matching once Bone1 is renamed.
		Bone1 = transform.FindChild("Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 L Clavicle");
		Bone2 = transform.FindChild("Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 L Clavicle/Bip01 L UpperArm");
		Bone3 = transform.FindChild("Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 L Clavicle/Bip01 L UpperArm/Bip01 L Forearm");
		Bone4 = transform.FindChild("Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Spine1/Bip01 Neck/Bip01 L Clavicle/Bip01 L UpperArm/Bip01 L Forearm/Bip01 L Hand");
		
		
		if(Bone1 != null)
			Bone1.name = "Bip01 L Clavicle1";
		if(Bone2 != null)
			Bone2.name = "Bip01 L UpperArm1";
		if(Bone3 != null)
			Bone3.name = "Bip01 L Forearm1";
		if(Bone4 != null)
			Bone4.name = "Bip01 L Hand1";

		SelfAnimation.AddClip(MainAnim, MainAnimName);
		MainAnimState = SelfAnimation[MainAnimName];

		if (null == BlendAnim || null == BlendBone) 
		{
			SelfAnimation.Play(MainAnimName);
			return;
		}
		SelfAnimation.AddClip(BlendAnim, BlendAnimName);
		BlendState = SelfAnimation[BlendAnimName];
		
		//关键状态，使用AddMixingTransform()方法，只属于BlendBone下的子节点播放BlendAnim
		BlendState.AddMixingTransform(BlendBone);

		//下面两行是真正意义上对两个动画播放层级的设定了
		//主动画播放层级设为默认的最低，意味着覆盖动画所带动作就决定了该骨骼的表现状态
		BlendState.layer = MainAnimState.layer + 1;
		MainAnimState.blendMode = AnimationBlendMode.Blend;
		BlendState.blendMode = AnimationBlendMode.Blend;
		
		SelfAnimation.Play(MainAnimName);
	}
	
	// Update is called once per frame
	//在测试时使用的更新方法，通过设定bool变量去控制进入哪一部分逻辑
	void Update () {
		BlendPlayTime -= Time.deltaTime;
		if (BlendPlayTime < 0 && null != BlendState) 
		{
			// The huge value keeps the countdown from going negative again, so BlendAnim is
			// started once rather than every frame.
			BlendPlayTime = 1e8f;
			SelfAnimation.Play(BlendAnimName);
		}

		if(RePlay1 == true)
		{
			if(BlendState != null)
				BlendState.RemoveMixingTransform(BlendBone);
			
			if(Bone1 != null)
				Bone1.name = "Bip01 L Clavicle";
			if(Bone2 != null)
				Bone2.name = "Bip01 L UpperArm";
			if(Bone3 != null)
				Bone3.name = "Bip01 L Forearm";
			if(Bone4 != null)
				Bone4.name = "Bip01 L Hand";

			RePlay1 = false;
			// Resetting the delay makes the blend start BlendBeginTime seconds after the restart,
			// as it does after Start.
			BlendPlayTime = BlendBeginTime;
			SelfAnimation.Stop();
			SelfAnimation.Play(MainAnimName);
		}
		if(RePlay2 == true)
		{
			if(Bone1 != null)
				Bone1.name = "Bip01 L Clavicle1";
			if(Bone2 != null)
				Bone2.name = "Bip01 L UpperArm1";
			if(Bone3 != null)
				Bone3.name = "Bip01 L Forearm1";
			if(Bone4 != null)
				Bone4.name = "Bip01 L Hand1";
			
			if(BlendState != null)
				BlendState.AddMixingTransform(BlendBone);

			RePlay2 = false;
			BlendPlayTime = BlendBeginTime;
			SelfAnimation.Stop();
			SelfAnimation.Play(MainAnimName);
		}
	}
}
