/*
 * Manages the player's avatar visuals: it swaps the skeleton mesh, re-parents attached objects and
 * particles, keeps the body on a mount, positions specially attached parts, and releases loaded
 * assets. Every method works on m_PlayerAspects, an array indexed by EAvatarParts.
 * TryReplaceNewBone moves animation clips onto a new mesh and swaps it in. It then updates
 * m_PlayerMeshTrans, m_PlayerAnimation and m_CurBoneIndex before it calls ResetAttachParent, which
 * places each attachment on the new bones. UpdateAvatarRide and UpdateSpecialAttach reposition
 * transforms from the state that re-parenting leaves behind, mainly RideBone, RideObject and each
 * attachment's SpecialParent.
 */
using System;
using System.Runtime.CompilerServices;

using UnityEngine;

public partial class DancePlayer : MonoBehaviour
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ActiveAttachAndParticle(bool bActive)
	{
		// Only parts from Masks through Wing are toggled, and each part is checked on its
		// own for attachment and particle hiding at low quality.
		for (int i = (int)EAvatarParts.Masks; i <= (int)EAvatarParts.Wing; i++)
		{
			PlayerAspect ps = m_PlayerAspects[i];
			if (ps == null || ps.iAvatarId == 0)
				continue;

			// Hiding an attachment depends on both the part and its avatar id, but hiding
			// particles depends on the part alone.
			if (GlobalFunction.IsAttachHideByLow((EAvatarParts)i, ps.iAvatarId))
			{
				ps.ActiveAspect(bActive);
			}

			if (GlobalFunction.IsParticleHideByLow((EAvatarParts)i))
			{
				ps.ActiveParticles(bActive);
			}
		}
	}

	/// <summary>
	/// Teardown runs in a fixed order: loaded assets, then animation clips, then every aspect,
	/// effects and material instances. Each animation state is stopped before its clip's asset is
	/// deleted by name.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void DeletePlayerAssets()
	{
		for (int i = 0, iCount = m_LoadingParam.Count; i < iCount; i++)
		{
			m_LoadingParam[i].DeleteLoadedAsset();
		}
		m_LoadingParam.Clear();

		if (null != m_PlayerAnimation)
		{
			foreach (AnimationState AniState in m_PlayerAnimation)
			{
				if (null == AniState || null == AniState.clip)
					continue;

				m_PlayerAnimation.Stop(AniState.name);
				PlayerAssetMgr.DeleteAsset(AniState.clip.name, true, true);
			}
		}

		foreach (PlayerAspect ps in m_PlayerAspects)
		{
			ps.DeleteAspect(gameObject, false, true);
		}

		DestoryEffect();
		DeleteAllMaterialInst();
	}

	/// <summary>
	/// Unlike DeletePlayerAssets, which walks the whole aspect array, this covers only part indices
	/// below PartMax and passes different flags to DeleteAspect.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void DeleteSkinAssets()
	{
		for (int i = 0; i < (int)EAvatarParts.PartMax; i++)
		{
			m_PlayerAspects[i].DeleteAspect(gameObject, true, false);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void TryReplaceNewBone(int iBodyAvatarId)
	{
		BaseAvatar ba = DataLoader.GetInstance().GetBaseAvatar(iBodyAvatarId);
		if (ba == null)
			return;

		// The skeleton comes from the avatar's SpecialBoneIndex only when it is above Body;
		// otherwise it comes from PlayerSex. For example, a SpecialBoneIndex equal to Body falls
		// back to PlayerSex. If the index matches the current one, nothing is swapped.
		int iBoneIndex = (ba.SpecialBoneIndex > (int)EBoneType.Body) ? ba.SpecialBoneIndex : PlayerSex;
		if (m_CurBoneIndex == iBoneIndex)
			return;

		GameObject NewMeshObj = PlayerControl.GetInstance().GetNudePlayer(iBoneIndex);
		if (null == NewMeshObj)
			return;

		// Skin parts below PartMax are deleted before the swap, since they are bound to the old
		// skeleton.
		DeleteSkinAssets();

		string idle = string.Empty;

		Animation new_animation = NewMeshObj.GetComponent<Animation>();
		if (null == new_animation)
		{
			new_animation = NewMeshObj.AddComponent<Animation>();
		}

		if (null != m_PlayerAnimation && null != new_animation)
		{
			// Each pass removes one clip and then breaks out, because the collection cannot change
			// while it is being enumerated. The count is read again on each pass, and the loop
			// stops early if a removal left the count unchanged, so a clip that cannot be removed
			// does not make it spin forever.
			for (int count = new_animation.GetClipCount(); count > 0; count = new_animation.GetClipCount())
			{
				foreach (AnimationState animState in new_animation)
				{
					if (null != animState.clip)
						new_animation.RemoveClip(animState.clip);
					else
						new_animation.RemoveClip(animState.name);
					break;
				}

				if (new_animation.GetClipCount() == count)
					break;
			}

			// The idle to resume is the enabled layer-1 state with the greatest weight. Because
			// maxWeight starts at 0, a state with zero weight is never picked, and idle stays
			// empty when none qualifies. Every state is stopped on the old Animation and its clip
			// is re-added under the same name.
			float maxWeight = 0;
			foreach (AnimationState state in m_PlayerAnimation)
			{
				if (state.enabled && state.layer == 1 && state.weight > maxWeight)
				{
					idle = state.name;
					maxWeight = state.weight;
				}

				m_PlayerAnimation.Stop(state.name);

				if (null != state.clip)
				{
					new_animation.AddClip(state.clip, state.name);
				}
			}
		}

		// These defaults give an identity placement when there is no previous mesh to copy from.
		Vector3 localPos = Vector3.zero;
		Vector3 localScale = Vector3.one;
		Quaternion localRot = Quaternion.identity;

		GameObject oldMeshObj = null;
		if (null != m_PlayerMeshTrans)
		{
			localPos = m_PlayerMeshTrans.localPosition;
			localScale = m_PlayerMeshTrans.localScale;
			localRot = m_PlayerMeshTrans.localRotation;

			oldMeshObj = m_PlayerMeshTrans.gameObject;
			// The old mesh is detached before the new one is parented, so name lookups under
			// m_PlayerTransform, such as the particle fallback in ResetAttachParent, can only find
			// the new skeleton.
			oldMeshObj.transform.parent = null;
		}

		{
			NewMeshObj.transform.parent = m_PlayerTransform;
			NewMeshObj.transform.localPosition = localPos;
			NewMeshObj.transform.localScale = localScale;
			NewMeshObj.transform.localRotation = localRot;
			NewMeshObj.layer = gameObject.layer;

			// ResetAttachParent reads m_PlayerMeshTrans for Ride parts, so these fields must point
			// at the new mesh before it runs.
			m_CurBoneIndex = iBoneIndex;
			m_PlayerMeshTrans = NewMeshObj.transform;
			m_PlayerAnimation = new_animation;

			ResetAttachParent();
			InitPlayerBones();
		}

		if (!string.IsNullOrEmpty(idle) && null != m_PlayerAnimation)
		{
			// The idle clip was copied under its old name, so the name still resolves on the new
			// Animation. It restarts at key frame 0.
			PlayWithKeyFrame(0, idle, null);
		}

		// 最后在销毁旧模型，减少一帧时间
		if (null != oldMeshObj)
		{
			GameObject.DestroyImmediate(oldMeshObj);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResetAttachParent()
	{
		for (int i = 0; i < (int)EAvatarParts.Ride; i++)
		{
			PlayerAspect ps = m_PlayerAspects[i];
			if (ps == null || ps.iAvatarId == 0)
				continue;

			// Parts below PartMax with no attached objects have nothing to re-parent; parts
			// from PartMax up still go on, so their particles get handled.
			if (i < (int)EAvatarParts.PartMax && ps.AttachObjects.Count < 1)
				continue;

			BaseAvatar ba = DataLoader.GetInstance().GetBaseAvatar(ps.iAvatarId);

			if (null == ba)
				continue;

			for (int j = 0; j < ps.AttachObjects.Count; j++)
			{
				AttachObjInst inst = ps.AttachObjects[j];
				if (null == inst.Obj)
					continue;

				Transform tfSkele = GetAttachBone(ps.iAvatarId, inst.iSubPartIndex);
				if (null == tfSkele)
					tfSkele = m_PlayerTransform;

				Transform tfSpecial = null;
				// Ride objects always hang directly off the player transform. Special-attach parts
				// do too, but they keep the found bone in SpecialParent, and UpdateSpecialAttach
				// later copies that bone's position onto them.
				if (ba.ePart == EAvatarParts.Ride)
				{
					tfSkele = m_PlayerTransform;
				}
				else if (ba.IsSpecialAttach())
				{
					tfSpecial = tfSkele;
					tfSkele = m_PlayerTransform;
				}

				Transform tf = inst.Obj.transform;
				tf.parent = tfSkele;
				inst.SpecialParent = tfSpecial;

				SInstallTransform install = ba.GetModelInstallTransform(inst.iSubPartIndex);
				if (null != install)
				{
					tf.localPosition = new Vector3(install.PositionX, install.PositionY, install.PositionZ);
					tf.localRotation = Quaternion.Euler(install.RotationX, install.RotationY, install.RotationZ);
					// A stored scale is used only when all three axes are nonzero; otherwise the
					// scale is one. For example, (2, 0, 2) becomes (1, 1, 1).
					if (install.ScaleX != 0)
					{
						if (install.ScaleY != 0 && install.ScaleZ != 0)
						{
							tf.localScale = new Vector3(install.ScaleX, install.ScaleY, install.ScaleZ);
						}
						else
						{
							tf.localScale = Vector3.one;
						}
					}
					else
					{
						tf.localScale = Vector3.one;
					}
				}
				else
				{
					tf.localPosition = Vector3.zero;
					tf.localRotation = Quaternion.identity;
					tf.localScale = Vector3.one;
				}

				// For Ride, the install rotation is overridden by the mesh's local rotation, and
				// ModelHigh is reset to 0.
				if (ba.ePart == EAvatarParts.Ride && null != m_PlayerMeshTrans)
				{
					ModelHigh = 0;
					tf.localRotation = m_PlayerMeshTrans.localRotation;
				}
			}

			if (null == ps.AttachParticles || ps.AttachParticles.Count <= 0)
				continue;

			for (int j = 0; j < ps.AttachParticles.Count; j++)
			{
				AttachObjInst inst = ps.AttachParticles[j];
				if (null == inst.Obj)
					continue;

				// AttachParam must be an SAvatarEffect or null, because any other type makes this
				// cast throw InvalidCastException. When there is no effect, the bone name is
				// empty.
				SAvatarEffect effect = (SAvatarEffect)inst.AttachParam;
				string bone = effect == null ? string.Empty : effect.Skeletal;

				Transform tfSkele = null;
				// The bone is looked up first inside the part's own attached objects, then
				// anywhere under the player, and finally falls back to the player transform
				// itself.
				for (int k = 0; k < ps.AttachObjects.Count; k++)
				{
					AttachObjInst skeleInst = ps.AttachObjects[k];
					if (null == skeleInst.Obj)
						continue;

					tfSkele = GlobalFunction.FindChild(bone, skeleInst.Obj.transform);

					if (null != tfSkele)
						break;
				}

				if (null == tfSkele)
				{
					tfSkele = GlobalFunction.FindChild(bone, m_PlayerTransform);
					if (null == tfSkele)
						tfSkele = m_PlayerTransform;
				}

				Transform tfSpecial = null;
				if (ba.IsSpecialAttach())
				{
					tfSpecial = tfSkele;
					tfSkele = m_PlayerTransform;
				}

				Transform tf = inst.Obj.transform;
				tf.parent = tfSkele;
				inst.SpecialParent = tfSpecial;
				if (null != effect)
				{
					tf.localPosition = new Vector3(effect.Tf.PositionX, effect.Tf.PositionY, effect.Tf.PositionZ);
					tf.localRotation = Quaternion.Euler(effect.Tf.RotationX, effect.Tf.RotationY, effect.Tf.RotationZ);
					// This uses the same rule as the install transform: all three axes must be
					// nonzero, otherwise the scale is one.
					if (effect.Tf.ScaleX != 0 && effect.Tf.ScaleY != 0 && effect.Tf.ScaleZ != 0)
					{
						tf.localScale = new Vector3(effect.Tf.ScaleX, effect.Tf.ScaleY, effect.Tf.ScaleZ);
					}
					else
					{
						tf.localScale = Vector3.one;
					}
				}
				else
				{
					tf.localPosition = Vector3.zero;
					tf.localRotation = Quaternion.identity;
					tf.localScale = Vector3.one;
				}
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateAvatarRide()
	{
		if (m_PlayerAspects == null || null == m_PlayerMeshTrans)
			return;

		if (m_RideToOther != null && m_RideToOther.WaitDoRide && null != m_RideToOther.OtherPlayer)
		{
			PlayerAspect otherRide = m_RideToOther.OtherPlayer.GetAspect(EAvatarParts.Ride);
			if (otherRide != null && null != otherRide.RideObject)
			{
				Transform otherBone = otherRide.RideBone;
				BaseAvatar ba = DataLoader.GetInstance().GetBaseAvatar(otherRide.iAvatarId);
				if (ba != null)
				{
					// Ride slots map to attach bones offset by one, so RideIndex 0 uses attach
					// bone 1. If that bone is missing it tries bone 0, and if that is not found it
					// uses the other player's RideBone.
					string bone = ba.GetAttachBone(m_RideToOther.RideIndex + 1);
					if (string.IsNullOrEmpty(bone))
						bone = ba.GetAttachBone(0);

					otherBone = GlobalFunction.FindChild(bone, otherRide.RideObject);
					if (null == otherBone)
						otherBone = otherRide.RideBone;
				}

				// WaitDoRide is cleared so this lookup happens once, and only after the other
				// player's ride object exists.
				m_RideToOther.WaitDoRide = false;
				m_RideToOther.RideObject = otherRide.RideObject;
				m_RideToOther.RideBone = otherBone;
				m_RideToOther.RideAvatarId = otherRide.iAvatarId;
				PlayIdleAnimation();
			}
		}

		// While riding another player, this player's own Ride aspect is ignored. The root follows
		// the other player's position, and the mesh takes the bone's position and the ride
		// object's rotation.
		if (IsRideToOther())
		{
			if (null != m_RideToOther.RideBone && null != m_RideToOther.RideObject && null != m_RideToOther.OtherPlayer)
			{
				if (null != m_RideToOther.OtherPlayer.PlayerTransform)
				{
					m_PlayerTransform.position = m_RideToOther.OtherPlayer.PlayerTransform.position;
				}

				m_PlayerMeshTrans.position = m_RideToOther.RideBone.position;
				m_PlayerMeshTrans.rotation = m_RideToOther.RideObject.rotation;
			}
			return;
		}

		PlayerAspect rideaAspect = m_PlayerAspects[(int)EAvatarParts.Ride];
		if (rideaAspect == null)
			return;

		Transform rideBone = rideaAspect.RideBone;
		Transform rideObject = rideaAspect.RideObject;

		if (null == rideBone || null == rideObject)
			return;

		// Only position and rotation are copied; the mesh's scale is left as it is.
		m_PlayerMeshTrans.position = rideBone.position;
		m_PlayerMeshTrans.rotation = rideObject.rotation;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void UpdateRideRotation(Quaternion Rot)
	{
		Transform tfRide = null;

		if (IsRideToOther())
			return;

		PlayerAspect rideaAspect = m_PlayerAspects[(int)EAvatarParts.Ride];
		if (rideaAspect == null)
			return;

		tfRide = rideaAspect.RideObject;

		if (null == tfRide)
			return;

		// After setting the rotation, UpdateAvatarRide is called at once so the mesh lines up with
		// the new mount rotation.
		tfRide.localRotation = Rot;

		UpdateAvatarRide();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateSpecialAttach()
	{
		if (m_PlayerAspects == null || m_PlayerAspects[0] == null)
			return;

		// fAspect is the top of the body bounds, and fHead starts as the body height. For example,
		// with bounds from 0 to 1.6 and a mask renderer top of 1.9, fHead becomes max(1.6, 1.9 −
		// 0) = 1.9, and Hair is placed 1.9 above the player root.
		float fAspect = m_MeshBound.max.y;
		float fHead = m_MeshBound.size.y;

		for (int i = (int)EAvatarParts.Masks; i <= (int)EAvatarParts.Wing; i++)
		{
			PlayerAspect ps = m_PlayerAspects[i];
			if (ps == null || ps.iAvatarId == 0)
				continue;

			for (int j = 0; j < ps.AttachObjects.Count; j++)
			{
				AttachObjInst inst = ps.AttachObjects[j];
				if (null == inst.Obj)
					continue;

				if (null != inst.SpecialParent)
				{
					// Special-attach objects hang off the player transform, so only their position
					// is copied from the bone; their rotation is not.
					inst.Obj.transform.position = inst.SpecialParent.position;
				}

				// Wing and Hair do not count toward the height, since Hair is what gets
				// placed on top of it.
				switch (i)
				{
				case (int)EAvatarParts.Wing:
				case (int)EAvatarParts.Hair:
					break;

				default:
					float fObjHigh = 0;
					// Without a renderer, fObjHigh stays 0 and the object does not raise the
					// height.
					if (null != inst.ObjRenderer)
						fObjHigh += inst.ObjRenderer.bounds.max.y;

					// fHead is maxed rather than overwritten, so when several attachments reach
					// above the body, the tallest one sets the height.
					if (fObjHigh > fAspect)
					{
						fHead = Mathf.Max(fHead, inst.ObjRenderer.bounds.max.y - m_MeshBound.min.y);
					}

					break;
				}

				// Key-frame events are updated for every attached object, Wing and Hair included.
				if (null != inst.keyFrameEvt)
				{
					inst.keyFrameEvt.Update();
				}
			}

			if (null == ps.AttachParticles || ps.AttachParticles.Count <= 0)
				continue;

			for (int j = 0; j < ps.AttachParticles.Count; j++)
			{
				AttachObjInst inst = ps.AttachParticles[j];
				if (null == inst.Obj)
					continue;

				if (null != inst.SpecialParent)
				{
					inst.Obj.transform.position = inst.SpecialParent.position;
				}
			}
		}

		// Only the Y coordinate of the Hair attachments and particles is replaced; X and Z keep
		// whatever the earlier placement gave them.
		PlayerAspect face = m_PlayerAspects[(int)EAvatarParts.Hair];
		if (null == face || face.iAvatarId == 0)
			return;

		for (int j = 0; j < face.AttachObjects.Count; j++)
		{
			AttachObjInst inst = face.AttachObjects[j];
			if (null == inst.Obj)
				continue;

			inst.Obj.transform.position = new Vector3(inst.Obj.transform.position.x, m_PlayerTransform.position.y + fHead, inst.Obj.transform.position.z);
		}

		if (null == face.AttachParticles || face.AttachParticles.Count <= 0)
			return;

		for (int j = 0; j < face.AttachParticles.Count; j++)
		{
			AttachObjInst inst = face.AttachParticles[j];
			if (null == inst.Obj)
				continue;

			inst.Obj.transform.position = new Vector3(inst.Obj.transform.position.x, m_PlayerTransform.position.y + fHead, inst.Obj.transform.position.z);
		}
	}

	/// <summary>
	/// Reports the m_CanCheckEquipDownload flag, which nothing here sets.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool CanCheckEquipDownload()
	{
		return m_CanCheckEquipDownload;
	}

	public int TotalDownloadEquipCount { [MethodImpl(MethodImplOptions.NoInlining)]get { return m_iTotalDownEquipCount; } }

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitDownloadEquips()
	{
		// The guard flag means only the first call creates one DownloadEquips per part below
		// PartMax; later calls keep the existing entries.
		if (m_InitedDownEquip)
			return;

		m_InitedDownEquip = true;
		for (int i = 0; i < (int)EAvatarParts.PartMax; i++)
		{
			m_DownloadEquips[i] = new DownloadEquips();
		}
	}
}
