/*
 * Keeps one pooled 3D effect per pair of dancers, and a single 2D effect under a UI controller.
 * Show3DLoverEffect pops an object from a per-effect-ID pool and records the pair. Update then
 * moves each recorded effect every frame between the two players. DestoryEffectByOwnerKey pushes a
 * pair's object back into its pool. Server relation messages update relationEffectList and remove
 * a pair's 3D effect when the relation is dropped or loses its template.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;

public class LoverEffect : Sington< LoverEffect > 
{
	/// <summary>
	/// Keyed by character pair; each value is the pooled object popped for that pair.
	/// </summary>
	private Dictionary< LoverEffectData, EffectObj > loverEffects = new Dictionary< LoverEffectData, EffectObj >();
	private int lastObjID;
    /// <summary>
    /// One pool per effect ID, made the first time that ID is shown.
    /// </summary>
    private Dictionary<int , SimpleObjectPool< EffectObj > > poolMap = new Dictionary<int , SimpleObjectPool< EffectObj > >();
	public List< RelationEffect > relationEffectList = new List< RelationEffect >();

	public void Update ()
	{
		// The effect sits on the floor midpoint of the two players. It is pushed sideways,
		// perpendicular to the line joining them, by CameraOffsetScene/100 and turned to face the
		// midpoint.
		foreach (var item in loverEffects)
		{
			if (item.Key == null || !item.Key.CheckDataIsFull())
			{
				continue;
			}
			Vector3 left = item.Key.left.transform.position;
			left.y = 0;
			Vector3 right = item.Key.right.transform.position;
			right.y = 0;
			Vector3 pos = (left - right) * 0.5f + right;
			// Rotating the left-minus-right vector 90 degrees about Y gives the horizontal
			// direction perpendicular to the pair.
			Vector3 dir = Quaternion.Euler(0f, 90f, 0f) * (left - right);
			float angle = Vector3.Angle(-item.Key.left.PlayerMeshTrans.forward, dir);
			float angle1 = Vector3.Angle(-item.Key.right.PlayerMeshTrans.forward, dir);
			// Each angle is measured between a player's mesh backward vector and dir. Below 180 in
			// total, dir points mostly toward the players' backs, so it is flipped.
			if (angle + angle1 < 180)
			{
				dir = -dir;
			}
			// Players at the same floor spot give a zero vector, so the left player's facing is
			// used instead.
			if (dir == Vector3.zero)
			{
				dir = item.Key.left.PlayerMeshTrans.forward;
			}
			float cameraDis = item.Key.effectInfo.CameraOffsetScene / 100f;
			Vector3 loverEffectPos = pos + dir.normalized * cameraDis;
			var effObj = item.Value;
			GameObject obj = effObj.objRoot;
			obj.transform.localPosition = loverEffectPos;
			obj.transform.LookAt(pos);

			float scale = item.Key.effectInfo.ScaleScene / 100f;
			obj.transform.localScale = new Vector3(scale, scale, scale);
		}
	}

	public void Show3DLoverEffect (int effectId, LoversAvatar loversData, DancePlayer leftTran, DancePlayer rightTran)
	{
		if (loversData == null)
		{
			return;
		}
		if (leftTran == null || rightTran == null)
		{
			return;
		}

		LoverEffectData data = new LoverEffectData();
		data.leftCharID = leftTran.CharId;
		data.rightCharID = rightTran.CharId;

		// Only one 3D effect is kept for a pair; a repeat call leaves the existing one in place.
		if (loverEffects.ContainsKey(data))
		{
			return;
		}

		if (!poolMap.ContainsKey(effectId))
		{
			poolMap[effectId] = new SimpleObjectPool<EffectObj>(new LoverEffectFactory(effectId), 10);
		}
		SimpleObjectPool<EffectObj> pool = poolMap[effectId];
		EffectObj effectObj = pool.Pop();
		LoverEffectData effectData = new LoverEffectData();
		effectData.leftCharID = leftTran.CharId;
		effectData.rightCharID = rightTran.CharId;
		effectData.effectID = effectId;
		effectData.effectInfo = loversData;
		effectData.left = leftTran;
		effectData.right = rightTran;
		loverEffects.Add(effectData, effectObj);
	}

	public void Show2DLoverEffect (PlayerAvatarBodyDoubleCtrl ctrl, int effectId = -1, int effectTemplate = -1)
	{
		// Any previous 2D effect is removed first, so a call with the default -1 arguments only
		// clears it.
		if (lastObjID != -1)
		{
			EffectTools.Instance.Delete(lastObjID);
			lastObjID = -1;
		}
		if (effectId == -1)
		{
			return;
		}
		if (effectTemplate == -1)
		{
			return;
		}

		LoversAvatar loverAvatarInfo = DataLoader.GetInstance().GetLoversAvatarDataByID(effectTemplate);
		if (loverAvatarInfo == null)
		{
			return;
		}

		Vector3 leftPos = Vector3.zero;
		Vector3 rightPos = Vector3.zero;

		ctrl.GetPlayerLocalPos(ref leftPos, ref rightPos);
		this.Show2DLoverEffect(leftPos, rightPos, ctrl.transform, effectId, loverAvatarInfo);
	}

	/// <summary>
	/// The effect is placed at the players' midpoint, moved along the camera's forward direction
	/// flattened onto the floor by CameraOffsetUI/100. For example, CameraOffsetUI 50 gives half a
	/// unit.
	/// </summary>
	private void Show2DLoverEffect (Vector3 leftPos, Vector3 rightPos, Transform parent, int effectId, LoversAvatar effectInfo)
	{
		Vector3 pos = (leftPos - rightPos) * 0.5f + rightPos;
		Camera camera = UICamera.currentCamera;
		Vector3 offset = camera.transform.forward;
		offset.y = 0;
		offset.Normalize();
		float offsetValue = effectInfo.CameraOffsetUI / 100f;
		pos += offset * offsetValue;
		float scaleStr = effectInfo.ScaleUI / 100f;
		Vector3 scale = new Vector3(scaleStr, scaleStr, scaleStr);
		EffLoadParam param = new EffLoadParam(int.MaxValue, true, parent, scale, pos, Quaternion.identity, false, null, false, null);
		lastObjID = EffectTools.Instance.AutoPlayAndDel(effectId, param);
	}

	public void DestoryEffectByOwnerKey (long leftCharId, long rightCharId)
	{
		// The pair is built in swapped order. DataComp accepts either order, so both orders find
		// the same entry.
		LoverEffectData key = new LoverEffectData();
		key.leftCharID = rightCharId;
		key.rightCharID = leftCharId;
		LoverEffectData temp = null;
		DataComp comp = new DataComp();
		foreach (var item in loverEffects)
		{
			if (!comp.Equals(item.Key, key))
			{
				continue;
			}
			temp = item.Key;
			break;
		}
		if (temp != null)
		{
			// An entry whose effect ID has no pool is left in loverEffects.
			if (poolMap.ContainsKey(temp.effectID))
			{
				SimpleObjectPool<EffectObj> pool = poolMap[temp.effectID];
				pool.Push(loverEffects[temp]);
				loverEffects.Remove(temp);
			}
		}
	}

	public void DestoryAllEffect ()
	{
		foreach (var item in poolMap)
		{
			item.Value.DestoryAllObj();
		}
		relationEffectList.Clear();
		poolMap.Clear();
		loverEffects.Clear();
	}

	public bool CheckPlayerDistance (DancePlayer left, DancePlayer right, LoversAvatar effectInfo)
	{
		if (right == null)
		{
			return false;
		}
		if (left == null)
		{
			return false;
		}
		// The players' world distance must not exceed ShowRangeScene divided by 100.
		float dis = effectInfo.ShowRangeScene / 100;
		return Vector3.Distance(left.transform.position, right.transform.position) <= dis;
	}

	public bool CheckRoomPlayerDistance (RoomPlayerInfo lover, RoomPlayerInfo player)
	{
		// Seats whose IDs differ by exactly 1 count as close enough; any other gap, including the
		// same seat, does not.
		if (Mathf.Abs(lover.GetSeatId() - player.GetSeatId()) == 1)
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Returns the first entry in the lovers-avatar table where both players wear every item of
	/// their sex's set, or null if none matches.
	/// </summary>
	public LoversAvatar CheckIsApparelLoverEquip (DancePlayer dance, DancePlayer lover)
	{
		if (dance == null)
		{
			return null;
		}
		if (lover == null)
		{
			return null;
		}
		List<LoversAvatar> loverEquipList = DataLoader.GetInstance().GetLoversAvatarArray();
		int i = 0;
		int count = loverEquipList.Count;
		while (i < count)
		{
			LoversAvatar item = loverEquipList[i];
			if (item == null)
			{
				i ++;
				continue;
			}
			if (!CheckIsEquip(dance, item))
			{
				i ++;
				continue;
			}
			if (CheckIsEquip(lover, item))
			{
				return item;
			}
			i ++;
		}
		return null;
	}

	/// <summary>
	/// PlayerSex 0 is checked against MaleAvatar and any other value against FemaleAvatar. Every
	/// listed ID must appear in the shown equipment, so an empty list counts as equipped.
	/// </summary>
	private bool CheckIsEquip (DancePlayer dance, LoversAvatar avatar)
	{
		List<int> avatarIds;
		if (dance.PlayerSex == 0)
		{
			avatarIds = avatar.MaleAvatar;
		} else
		{
			avatarIds = avatar.FemaleAvatar;
		}
		List<AvatarEquip> equipList = dance.GetShowAvatarEquipList();
		if (avatarIds == null)
		{
			return false;
		}
		foreach (var item in avatarIds)
		{
			if (equipList.Find((AvatarEquip a)=>{return a.nAvatarID == item;}) != null)
			{
				continue;
			}
			return false;
		}
		return true;
	}

	#region csharp msg manager
	
	
	public void Recv_SCRelationEffectInfos(TBase tMsg)
	{
		SCRelationEffectInfosMsg scMsg = tMsg as SCRelationEffectInfosMsg;
		if (scMsg.RelationEffectList == null)
		{
			return;
		}
		// Oper 0 removes listed relations and their 3D effects, and Oper 1 inserts or replaces
		// them. Relations here match only when A and B are in the same order.
		if (scMsg.Oper == 0)
		{
			foreach (var item in scMsg.RelationEffectList)
			{
				var release = relationEffectList.Find((RelationEffect p)=>{return p!=null && p.PlayerACharId==item.PlayerACharId&&p.PlayerBCharId==item.PlayerBCharId;});
				if (release == null)
				{
					continue;
				}
				DestoryEffectByOwnerKey(release.PlayerACharId, release.PlayerBCharId);
				relationEffectList.Remove(release);
			}
		} else if (scMsg.Oper == 1)
		{
			foreach (var item in scMsg.RelationEffectList)
			{
				bool refreshEffect = false;
				int index = 0;
				RelationEffect temp;
				for (index = 0; index < relationEffectList.Count; index ++)
				{
					temp = relationEffectList[index];
					if (temp != null && temp.PlayerACharId == item.PlayerACharId && temp.PlayerBCharId == item.PlayerBCharId)
					{
						relationEffectList[index] = item;
						refreshEffect = true;
						// A replaced relation that arrives without a template ID has its current
						// 3D effect removed.
						if (!item.__isset.templateId)
						{
							DestoryEffectByOwnerKey(temp.PlayerACharId, temp.PlayerBCharId);
						}
						break;
					}
				}
				if (!refreshEffect)
				{
					relationEffectList.Add(item);
				}
			}
		}
	}
	
	#endregion
}
