/*
 * Keeps one lazily created registry of path trails, a list of target trails and at most one camera
 * trail; LateUpdate advances each registered trail through UpdateManually, and ClearAllPathTrail
 * stops and drops them all.
 */
using System.Collections.Generic;
using UnityEngine;

public class CameraPathTrailMgr
{
	public CameraPathTrailMgr()
	{
	}

	private List<CameraPathTrail> m_TargetTrailList = new List<CameraPathTrail>();
	private CameraPathTrail m_CameraTrail;
	private static CameraPathTrailMgr mInstance;

	public static CameraPathTrailMgr GetInstance()
	{
		if (mInstance == null)
		{
			mInstance = new CameraPathTrailMgr();
		}
		return mInstance;
	}

	public void AddPathTrail(CameraPathTrail trail, CameraPathTrail.ETrailType type)
	{
		if (type == CameraPathTrail.ETrailType.ETrail_Target)
		{
			m_TargetTrailList.Add(trail);
		}
		else if (type == CameraPathTrail.ETrailType.ETrail_Camera)
		{
			// A new camera trail replaces the previous one without stopping it.
			m_CameraTrail = trail;
		}
	}

	public void DeletaPathTrail(CameraPathTrail trail, CameraPathTrail.ETrailType type)
	{
		if (type == CameraPathTrail.ETrailType.ETrail_Target)
		{
			foreach (CameraPathTrail current in m_TargetTrailList)
			{
				if (current == trail)
				{
					m_TargetTrailList.Remove(current);
					// Leaving right after Remove keeps the foreach from advancing over a modified
					// list, which would throw.
					break;
				}
			}
		}
		else if (type == CameraPathTrail.ETrailType.ETrail_Camera && m_CameraTrail == trail)
		{
			m_CameraTrail = null;
		}
	}

	public void StopAllTrail()
	{
	}

	public void ContinueAllTrail()
	{
	}

	public void ClearAllPathTrail()
	{
		while (m_TargetTrailList.Count > 0)
		{
			CameraPathTrail cameraPathTrail = m_TargetTrailList[0];
			int num = m_TargetTrailList.Count;
			if (cameraPathTrail != null)
			{
				cameraPathTrail.StopTrail();
			}
			// The head is removed only if StopTrail left the count and head unchanged, so an entry
			// already removed during StopTrail is not removed twice.
			if (m_TargetTrailList.Count == num && m_TargetTrailList[0] == cameraPathTrail)
			{
				m_TargetTrailList.RemoveAt(0);
			}
		}
		if (m_CameraTrail != null)
		{
			m_CameraTrail.StopTrail();
			m_CameraTrail = null;
		}
	}

	public void LateUpdate()
	{
		foreach (CameraPathTrail current in m_TargetTrailList)
		{
			if (current != null)
			{
				current.UpdateManually();
			}
		}
		if (m_CameraTrail != null)
		{
			m_CameraTrail.UpdateManually();
		}
	}
}
