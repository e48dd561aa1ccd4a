/*
 * Plays scripted camera moves built from trail prefabs that are loaded under one shared group
 * root. A trail is picked either by a camera-list ID or at random from a 21x21 table keyed by
 * direction and distance. PlayTrailCamera works out which object the camera follows, sums the
 * lengths of the numbered "Trail0", "Trail1", ... children to scale playback to a requested time,
 * then starts the optional "PathTarget" trail and the first segment. Each segment's completion
 * callback starts the next, and Update must run every frame to keep the root on the followed
 * object. Start must run before LoadCameraCallBack, which parents everything under the root.
 */
using System.Collections.Generic;
using UnityEngine;
using DataTable;

public class CameraTrailLogicMain
{
	/// <summary>
	/// Created on the first read of Instance; nothing in this class resets it.
	/// </summary>
	private static CameraTrailLogicMain s_Instance;

	/// <summary>
	/// Parent of every loaded camera group and set by Start; trail lookups, loading and follow
	/// positioning all do nothing useful while it is null.
	/// </summary>
	private Transform m_CameraGroupRoot;

	/// <summary>
	/// Trail on the "PathTarget" child of the current camera trail; it is stopped and replaced on
	/// each PlayTrailCamera.
	/// </summary>
	private CameraPathTrail m_CurrExecTargetPathTrail;

	/// <summary>
	/// The segment playing now is held here or in m_CurrExecCameraAutoTrail; StopCameraTrail clears
	/// both.
	/// </summary>
	private CameraPathTrail m_CurrExecCameraPathTrail;

	private CameraAutoTrail m_CurrExecCameraAutoTrail;

	/// <summary>
	/// Buckets indexed [direction, distance]; the table is null until an Init method runs, and a
	/// cell stays null when no entry falls in it.
	/// </summary>
	private List<CameraList>[,] m_CameraListTable;

	/// <summary>
	/// GetCameraGO re-rolls its random pick to avoid repeating this ID when a bucket holds more
	/// than one entry.
	/// </summary>
	private int m_lastCameraID = -1;

	private GameObject m_CurrentCameraTrail;

	/// <summary>
	/// Index of the next "TrailN" child to start; PlayNextTrailLine raises it right after starting
	/// one, so during playback it is one past the running segment.
	/// </summary>
	private int m_CurrentCameraIndex;

	/// <summary>
	/// -1 means no camera ID; PlayTrailCamera then keeps the previous follow settings.
	/// </summary>
	private int m_CurrentCameraId = -1;

	/// <summary>
	/// Multiplier handed to every segment: requested duration over summed natural duration, or 1.
	/// </summary>
	private float m_fTimeMulti;

	private Transform m_FollowObject;

	private string m_szFollowBone = string.Empty;

	private bool m_bFollowRot;

	/// <summary>
	/// -1 marks "not read yet"; a negative ini value would be read again on each call.
	/// </summary>
	private float m_fBip01Height = -1f;

	private Vector3 m_OffsetPos;

	private int m_iCamBlockLayer = -1;

	private int m_SameDisCount;

	private int m_SameDistance;

	private GameObject mCameraGroupTarget;

	private List<CameraItem> mCameraGroupList = new List<CameraItem>();

	public static CameraTrailLogicMain Instance
	{
		get
		{
			if (s_Instance == null)
			{
				s_Instance = new CameraTrailLogicMain();
			}
			return s_Instance;
		}
	}

	/// <summary>
	/// Looks the root up by absolute scene path; if it is absent the root stays null.
	/// </summary>
	public void Start()
	{
		GameObject cameraGroup = GameObject.Find("/CommonScript/CameraGroup");
		if (null != cameraGroup)
		{
			m_CameraGroupRoot = cameraGroup.transform;
		}
	}

	public float GetBip01Height()
	{
		if (m_fBip01Height < 0f)
		{
			// 0.935 is passed as the default value for this ini lookup.
			m_fBip01Height = DataLoader.GetInstance().GetDefaultIniFloat("Player", "Bip01Height", 0.935f);
		}
		return m_fBip01Height;
	}

	public int GetCameraBlockLayer()
	{
		if (m_iCamBlockLayer < 0)
		{
			// Cached after the first call; GetMask never returns below zero, so the check runs
			// only once.
			m_iCamBlockLayer = LayerMask.GetMask("Block", "CameraBlock");
		}
		return m_iCamBlockLayer;
	}

	public void SetFollowInfo_Editor(GameObject FollowTartet, string szFollowBone, bool bFollowRot)
	{
		// A null target clears following, so Update stops moving the root.
		m_FollowObject = ((null == FollowTartet) ? null : FollowTartet.transform);
		m_szFollowBone = szFollowBone;
		m_bFollowRot = bFollowRot;
	}

	/// <summary>
	/// A nonzero ID is looked up and turned into a "Group/Camera" path (or just "Group" when Camera
	/// is empty). If the entry or object is missing, GetCameraGO gets a null object and draws at
	/// random from the table, overwriting nId. ID 0 goes straight to the random draw.
	/// </summary>
	private GameObject GetCameraPath(int nDirection, int nDistance, ref int nId)
	{
		CameraList cameraList = null;
		GameObject retObj = null;
		if (nId != 0)
		{
			cameraList = DataLoader.GetInstance().GetCameraList(nId);
			if (cameraList != null)
			{
				string szName = cameraList.CameraGroup;
				if (!string.IsNullOrEmpty(cameraList.Camera))
				{
					szName = szName + "/" + cameraList.Camera;
				}
				retObj = FindCameraTrailObject(szName);
			}
		}
		else
		{
			return GetCameraGO(nDirection, nDistance, null, ref nId);
		}
		return GetCameraGO(nDirection, nDistance, retObj, ref nId);
	}

	/// <summary>
	/// Draws from the table only when retObj is null, the table exists and both indices lie in
	/// 0..20; the chosen ID is written back through iCameraId. Otherwise retObj and the ID pass
	/// through unchanged, and the last ID is recorded either way.
	/// </summary>
	private GameObject GetCameraGO(int nDirection, int nDistance, GameObject retObj, ref int iCameraId)
	{
		if (null == retObj && m_CameraListTable != null && nDirection >= 0 && nDirection <= 20 && nDistance >= 0 && nDistance <= 20)
		{
			List<CameraList> list = m_CameraListTable[nDirection, nDistance];
			if (list != null && list.Count > 0)
			{
				CameraList cameraList = list[Random.Range(0, list.Count)];
				// With IDs 5 and 7 in the bucket and last ID 5, draws repeat until 7 comes up;
				// Random.Range excludes its upper bound.
				while (list.Count > 1 && m_lastCameraID == cameraList.ID)
				{
					cameraList = list[Random.Range(0, list.Count)];
				}
				iCameraId = cameraList.ID;
				string szName = cameraList.CameraGroup + "/" + cameraList.Camera;
				retObj = FindCameraTrailObject(szName);
				m_lastCameraID = iCameraId;
				return retObj;
			}
		}
		m_lastCameraID = iCameraId;
		return retObj;
	}

	private GameObject FindCameraTrailObject(string szName)
	{
		if (null == m_CameraGroupRoot || string.IsNullOrEmpty(szName))
		{
			return null;
		}
		// The name may be a slash-separated path, so "Group/Camera" finds a grandchild of the
		// root.
		Transform trailTransform = m_CameraGroupRoot.FindChild(szName);
		return (trailTransform != null) ? trailTransform.gameObject : null;
	}

	/// <summary>
	/// Copies the items so later changes to the caller's list do not affect the queue, then plays
	/// the first at once.
	/// </summary>
	public void PlayGroupCamera(List<CameraItem> _cameraGroup, GameObject _target)
	{
		mCameraGroupTarget = _target;
		mCameraGroupList.Clear();
		for (int i = 0; i < _cameraGroup.Count; i++)
		{
			mCameraGroupList.Add(_cameraGroup[i]);
		}
		if (mCameraGroupList.Count > 0)
		{
			playNextCamera();
		}
	}

	/// <summary>
	/// Takes the front item, plays it with CameraTime as its requested length, and sets a timer in
	/// seconds to chain on; CameraTime 2500 gives a 2.5 s timer.
	/// </summary>
	private void playNextCamera()
	{
		CameraItem cameraItem = null;
		if (mCameraGroupList.Count > 0)
		{
			cameraItem = mCameraGroupList[0];
			mCameraGroupList.RemoveAt(0);
		}
		if (cameraItem != null)
		{
			PlayTrail(cameraItem.CameraId, cameraItem.CameraTime, mCameraGroupTarget);
			TimeMgr.Instance.register(1L, cameraItem.CameraTime / 1000f, new HandleEvent(nextCameraCallHandler), false);
		}
	}

	private void nextCameraCallHandler(object objparam)
	{
		// StopTrail empties the queue, so a timer that fires afterward does nothing.
		if (mCameraGroupList.Count > 0)
		{
			playNextCamera();
		}
	}

	public void Update()
	{
		if (null != m_FollowObject && null != m_CameraGroupRoot)
		{
			// Only position is copied; the root's rotation is left alone.
			m_CameraGroupRoot.position = m_FollowObject.position;
		}
	}

	public float PlayTrail(int iCameraId, int ResetPlayTimeMS, GameObject TargetPlayer)
	{
		return PlayTrail(iCameraId, ResetPlayTimeMS, TargetPlayer, Vector3.zero);
	}

	public float PlayTrail(string groupName, string name, int ResetPlayTimeMS, GameObject TargetPlayer, Vector3 OffsetPos)
	{
		int iCameraId = DataLoader.GetInstance().GetCameraListIDByName(groupName, name);
		GameObject camTrail = GetCameraPath(0, 0, ref iCameraId);
		return PlayTrailCamera(iCameraId, camTrail, ResetPlayTimeMS, TargetPlayer, OffsetPos);
	}

	public float PlayTrail(int iCameraId, int ResetPlayTimeMS, GameObject TargetPlayer, Vector3 OffsetPos)
	{
		GameObject camTrail = GetCameraPath(0, 0, ref iCameraId);
		return PlayTrailCamera(iCameraId, camTrail, ResetPlayTimeMS, TargetPlayer, OffsetPos);
	}

	/// <summary>
	/// Direction and distance matter only when iCameraId is 0 or its trail is not found.
	/// </summary>
	public float PlayTrail(int nDirection, int nDistance, int iCameraId, int ResetPlayTimeMS, GameObject TargetPlayer)
	{
		GameObject camTrail = GetCameraPath(nDirection, nDistance, ref iCameraId);
		return PlayTrailCamera(iCameraId, camTrail, ResetPlayTimeMS, TargetPlayer, Vector3.zero);
	}

	/// <summary>
	/// Picks a random direct child of the entry's group and ignores its Camera field; returns 0
	/// when the entry, group or children are missing.
	/// </summary>
	public float PlayTrailRandomCameraChild(int iCameraId, int ResetPlayTimeMS, GameObject TargetPlayer, int iCrossFadeTimeMS = 0)
	{
		CameraList cameraList = DataLoader.GetInstance().GetCameraList(iCameraId);
		if (cameraList == null || string.IsNullOrEmpty(cameraList.CameraGroup))
		{
			return 0f;
		}
		string szName = cameraList.CameraGroup;
		GameObject chosenTrail = null;
		GameObject group = FindCameraTrailObject(szName);
		if (null != group && group.transform.childCount > 0)
		{
			int index = Random.Range(0, group.transform.childCount);
			Transform child = group.transform.GetChild(index);
			if (null != child)
			{
				chosenTrail = child.gameObject;
			}
		}
		if (null != chosenTrail)
		{
			return PlayTrailCamera(iCameraId, chosenTrail, ResetPlayTimeMS, TargetPlayer, Vector3.zero, iCrossFadeTimeMS);
		}
		return 0f;
	}

	private float PlayTrailCamera(int iCameraId, GameObject CamTrail, int ResetPlayTimeMS, GameObject TargetPlayer, Vector3 OffsetPos, int iCrossFadeTimeMS = 0)
	{
		// Returns 0 and leaves the current playback running.
		if (null == CamTrail)
		{
			return 0f;
		}
		// IDs of 0 or below get no entry, so following falls back to TargetPlayer with no bone.
		CameraList cameraList = (iCameraId <= 0) ? null : DataLoader.GetInstance().GetCameraList(iCameraId);
		// In fixed-camera mode, type 1 entries are refused and the current trail keeps playing.
		if (MusicDanceMain.GetInstance().FixedCam && cameraList != null && cameraList.Type == 1)
		{
			return 0f;
		}
		if (iCameraId != -1)
		{
			GameObject followTarget = TargetPlayer;
			string szFollowBone = string.Empty;
			bool bFollowRot = false;
			if (cameraList != null)
			{
				bFollowRot = 1 == cameraList.TargetMove;
				szFollowBone = cameraList.TargetBones;
				// Any other Target names a stage object; if it is not found, following becomes
				// null.
				if (cameraList.Target != "Player")
				{
					followTarget = StageMgr.Instance.FindStageChildObject(cameraList.Target);
				}
			}
			m_FollowObject = ((!(null != followTarget)) ? null : followTarget.transform);
			m_szFollowBone = szFollowBone;
			m_bFollowRot = bFollowRot;
		}
		m_CurrentCameraTrail = CamTrail;
		m_OffsetPos = OffsetPos;
		m_CurrentCameraIndex = 0;
		m_CurrentCameraId = iCameraId;
		if (null != m_CameraGroupRoot)
		{
			// Reset before Update so the root sits at its parent's origin when nothing is
			// followed.
			m_CameraGroupRoot.localPosition = Vector3.zero;
		}
		Update();
		float totalTimeMS = 0f;
		int i = m_CurrentCameraIndex;
		// Sums consecutive TrailN children from 0 until a gap or a child with neither component;
		// PathMoveTime is in seconds. Only path trails receive the follow settings here.
		while (true)
		{
			GameObject trailObject = NGUITools.FindChild(m_CurrentCameraTrail, "Trail" + i.ToString());
			if (!(null != trailObject))
			{
				break;
			}
			CameraPathTrail pathTrail = trailObject.GetComponent<CameraPathTrail>();
			CameraAutoTrail autoTrail = trailObject.GetComponent<CameraAutoTrail>();
			if (null != pathTrail)
			{
				totalTimeMS += pathTrail.PathMoveTime * 1000f;
				pathTrail.SetFollowObj(m_FollowObject, m_szFollowBone, m_bFollowRot);
			}
			else
			{
				if (!(null != autoTrail))
				{
					break;
				}
				totalTimeMS += autoTrail.PathMoveTime * 1000f;
			}
			i++;
		}
		// Segments of 1.5 s and 2.5 s give 4000 ms; with ResetPlayTimeMS 2000 the multiplier is
		// 0.5.
		if (ResetPlayTimeMS > 0 && totalTimeMS >= 0.0001f)
		{
			m_fTimeMulti = ResetPlayTimeMS / totalTimeMS;
		}
		else
		{
			m_fTimeMulti = 1f;
		}
		StopTargetTrail();
		m_CurrentCameraTrail.SetActive(true);
		// Played without a callback, so it never advances the segment chain.
		GameObject pathTarget = NGUITools.FindChild(m_CurrentCameraTrail, "PathTarget");
		if (pathTarget != null)
		{
			m_CurrExecTargetPathTrail = pathTarget.GetComponent<CameraPathTrail>();
			if (m_CurrExecTargetPathTrail != null)
			{
				m_CurrExecTargetPathTrail.Play(m_fTimeMulti, null, m_OffsetPos, iCrossFadeTimeMS);
			}
		}
		PlayNextTrailLine(iCrossFadeTimeMS);
		// Returns the unscaled sum plus the cross-fade, so the example above returns 4000.
		return totalTimeMS + iCrossFadeTimeMS;
	}

	/// <summary>
	/// Acts only while a trail is playing, something is followed, and the entry targets "Player".
	/// </summary>
	public void ChangeFollowPlayer(GameObject Target)
	{
		if (null == m_FollowObject)
		{
			return;
		}
		if (null == Target)
		{
			return;
		}
		if (null == m_CurrentCameraTrail)
		{
			return;
		}
		if (m_FollowObject == Target.transform)
		{
			return;
		}
		CameraList cameraList = DataLoader.GetInstance().GetCameraList(m_CurrentCameraId);
		if (cameraList != null && "Player" == cameraList.Target)
		{
			m_FollowObject = Target.transform;
			if (null != m_CameraGroupRoot)
			{
				m_CameraGroupRoot.localPosition = Vector3.zero;
			}
			Update();
			// Updates segments from m_CurrentCameraIndex onward and stops at the first child that
			// is not a path trail.
			for (int i = m_CurrentCameraIndex; true; i++)
			{
				GameObject trailObject = NGUITools.FindChild(m_CurrentCameraTrail.gameObject, "Trail" + i.ToString());
				if (!(null != trailObject))
				{
					break;
				}
				CameraPathTrail pathTrail = trailObject.GetComponent<CameraPathTrail>();
				if (null != pathTrail)
				{
					pathTrail.SetFollowObj(m_FollowObject, m_szFollowBone, m_bFollowRot);
					continue;
				}
				break;
			}
		}
	}

	/// <summary>
	/// Stops the running segment, then starts TrailN at the current index with this method as its
	/// callback. When no such child exists nothing plays and the chain ends, but the index still
	/// rises. Only the first call passes a cross-fade, because the callback uses the default 0.
	/// </summary>
	private void PlayNextTrailLine(int iCrossFadeTimeMS = 0)
	{
		StopCameraTrail();
		if (null == m_CurrentCameraTrail)
		{
			return;
		}
		m_CurrentCameraTrail.SetActive(true);
		GameObject trailObject = NGUITools.FindChild(m_CurrentCameraTrail.gameObject, "Trail" + m_CurrentCameraIndex.ToString());
		if (null != trailObject)
		{
			m_CurrExecCameraPathTrail = trailObject.GetComponent<CameraPathTrail>();
			if (null != m_CurrExecCameraPathTrail)
			{
				m_CurrExecCameraPathTrail.SetFollowObj(m_FollowObject, m_szFollowBone, m_bFollowRot);
				m_CurrExecCameraPathTrail.Play(m_fTimeMulti, handlePlayTrailCallBack, m_OffsetPos, iCrossFadeTimeMS);
			}
			else
			{
				m_CurrExecCameraAutoTrail = trailObject.GetComponent<CameraAutoTrail>();
				if (null != m_CurrExecCameraAutoTrail)
				{
					m_CurrExecCameraAutoTrail.Play(m_fTimeMulti, handlePlayTrailCallBack);
				}
			}
		}
		m_CurrentCameraIndex++;
	}

	public void handlePlayTrailCallBack()
	{
		PlayNextTrailLine();
	}

	/// <summary>
	/// Entries sharing a direction and distance share a bucket for the random draw; each call
	/// rebuilds the whole table.
	/// </summary>
	public void InitCameraListTable()
	{
		int tableSize = 21;
		// The table is 21x21 to cover direction and distance 0..20. Entries outside that range are
		// dropped. Both the lower and the upper bound are checked.
		m_CameraListTable = new List<CameraList>[tableSize, tableSize];
		foreach (CameraList cameraList in DataLoader.GetInstance().mCameraListMap.VCameraList.Values)
		{
			if (cameraList.Direction >= 0 && cameraList.Direction <= 20 && cameraList.Distance >= 0 && cameraList.Distance <= 20)
			{
				if (m_CameraListTable[cameraList.Direction, cameraList.Distance] == null)
				{
					m_CameraListTable[cameraList.Direction, cameraList.Distance] = new List<CameraList>();
				}
				m_CameraListTable[cameraList.Direction, cameraList.Distance].Add(cameraList);
			}
		}
	}

	public void LoadCameraList()
	{
		// Loads asynchronously; LoadCameraCallBack places the groups once they arrive.
		PlayerAssetMgr.LoadAsset("cameralist_playerpkg", EAssetResType.Prefab, LoadCameraCallBack, ParamData.Empty);
	}

	public void LoadCameraCallBack(AssetInfo pInfo, ParamData paramData)
	{
		if (pInfo != null && pInfo.AssetObjects != null)
		{
			int i = 0;
			for (int count = pInfo.AssetObjects.Length; i < count; i++)
			{
				Object asset = pInfo.AssetObjects[i];
				if (!(null == asset))
				{
					GameObject groupObject = asset as GameObject;
					if (!(groupObject != null))
					{
						continue;
					}
					// Setting parent keeps the world transform, so the prefab's local position and
					// scale are saved and restored afterward.
					groupObject = (Object.Instantiate(asset) as GameObject);
					Transform groupTransform = groupObject.transform;
					Vector3 localPosition = groupTransform.localPosition;
					Vector3 localScale = groupTransform.localScale;
					groupTransform.parent = m_CameraGroupRoot;
					groupTransform.localPosition = localPosition;
					groupTransform.localScale = localScale;
					groupObject.SetActive(true);
					// Drops the clone suffix so "Group/Camera" paths match the asset names.
					groupObject.name = asset.name;
					int childCount = groupTransform.childCount;
					bool hasTrails = false;
					for (int j = 0; j < childCount; j++)
					{
						Transform child = groupTransform.GetChild(j);
						if (null != child.GetComponent<CameraPathTrail>() || null != child.GetComponent<CameraAutoTrail>())
						{
							hasTrails = true;
							break;
						}
					}
					// A group whose direct children carry trails is one camera and is hidden
					// whole; otherwise it stays active and each sub-camera is hidden.
					// PlayTrailCamera activates only the chosen trail.
					if (hasTrails)
					{
						groupObject.SetActive(false);
					}
					else
					{
						for (int k = 0; k < childCount; k++)
						{
							Transform subGroup = groupTransform.GetChild(k);
							subGroup.gameObject.SetActive(false);
						}
					}
				}
			}
		}
	}

	private void StopCameraTrail()
	{
		if (null != m_CurrExecCameraAutoTrail)
		{
			m_CurrExecCameraAutoTrail.StopCameraMove();
			m_CurrExecCameraAutoTrail = null;
		}
		if (null != m_CurrExecCameraPathTrail)
		{
			m_CurrExecCameraPathTrail.StopTrail();
			m_CurrExecCameraPathTrail = null;
		}
	}

	private void StopTargetTrail()
	{
		if (null != m_CurrExecTargetPathTrail)
		{
			m_CurrExecTargetPathTrail.StopTrail();
		}
		m_CurrExecTargetPathTrail = null;
	}

	/// <summary>
	/// Stops both trails and clears the follow object and queue; the last trail object is not
	/// deactivated.
	/// </summary>
	public void StopTrail()
	{
		StopCameraTrail();
		StopTargetTrail();
		m_CurrentCameraTrail = null;
		m_FollowObject = null;
		mCameraGroupList.Clear();
	}

	public void InitCameraListTable_Editor(CameraListArray cameraListMap)
	{
		// A null argument leaves any existing table as it was.
		if (cameraListMap != null && cameraListMap.VCameraList != null)
		{
			int tableSize = 21;
			m_CameraListTable = new List<CameraList>[tableSize, tableSize];
			foreach (CameraList cameraList in cameraListMap.VCameraList.Values)
			{
				if (cameraList.Direction >= 0 && cameraList.Direction <= 20 && cameraList.Distance >= 0 && cameraList.Distance <= 20)
				{
					if (m_CameraListTable[cameraList.Direction, cameraList.Distance] == null)
					{
						m_CameraListTable[cameraList.Direction, cameraList.Distance] = new List<CameraList>();
					}
					m_CameraListTable[cameraList.Direction, cameraList.Distance].Add(cameraList);
				}
			}
		}
	}
}
