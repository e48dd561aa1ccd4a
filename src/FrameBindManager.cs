/*
 * Lazily created singleton that counts down the lifetimes of effects started by key frames and
 * deletes each effect when its time runs out. AddEff registers an id, and the first entry hooks
 * UpdateEff into a handler. In the editor that handler is mUpdateEffTimeHandler, driven by Update;
 * otherwise it is the main loop. The hook is removed when the last entry expires. StopEff and
 * ContinueEff pause and resume the countdown. A separate editor handler runs a photo frame for six
 * seconds and then clears the camera path trails.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FrameBindManager
{
	static FrameBindManager mInstance = null;
	public static FrameBindManager getInstance()
	{
		if (mInstance == null)
		{
			mInstance = new FrameBindManager();
		}
		
		return mInstance;
	}
	
	private float mLastTime;
	private float mStopPhotoFrameTime = 0;

	public ShowScript.TimeHandler mUpdateHandler;
	public ShowScript.TimeHandler mUpdateEffTimeHandler;
	
	private bool mUpdateKey;
	private bool mStopEffKey;
	
	private Dictionary<int, float> mEffectTimeDic = new Dictionary<int, float>();
	private List<int> mKeyList = new List<int>();

	public void Update()
	{
		float delta = Time.realtimeSinceStartup - mLastTime;

		mLastTime = Time.realtimeSinceStartup;

		if (mUpdateHandler != null)
		{
			mUpdateHandler(delta);
		}

		if (mUpdateEffTimeHandler != null)
		{
            mUpdateEffTimeHandler(delta);
        }
	}
	
	public void PlayCameraFrame(CameraFrame _frame)
	{
	
	}
	
	public void PlayPhotoFrameInEditor(CameraFrame CamFrame)
	{
		if (CamFrame == null)
		{
			return;
		}
		mStopPhotoFrameTime = 6;
		AnimKeyFrameEventHandler.mEditorAnimKeyFrameEventHandler.SetFrameStopDuration(mStopPhotoFrameTime);
		mUpdateHandler = new ShowScript.TimeHandler(UpdatePhotoFrameAction);
	}
	
	private void UpdatePhotoFrameAction(float _delta)
	{
		mStopPhotoFrameTime -= Time.deltaTime;
		
		//播放结束,终止
		if (mStopPhotoFrameTime <= 0 && AnimKeyFrameEventHandler.isInEditor == true)
		{
			CameraPathTrailMgr.GetInstance().ClearAllPathTrail();
	
			mUpdateHandler = null;
		}
	}
	
	public void AddEff(int _id, float _time)
	{
		// An id that is already registered makes Dictionary.Add throw before the key list is
		// touched.
		mEffectTimeDic.Add(_id, _time);
		mKeyList.Add(_id);
		
		if (mEffectTimeDic.Count > 0 && !mUpdateKey)
		{
			mUpdateKey = true;

			if (AnimKeyFrameEventHandler.isInEditor)
			{
				mUpdateEffTimeHandler = new ShowScript.TimeHandler(UpdateEff);
			}
			else
			{
			   	MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, new MainLoopScript.UpdateHandler(UpdateEff));
			}
		} 	
	}
	
	private void UpdateEff(float _delta)
	{
		// While paused by StopEff no time is subtracted, so each lifetime resumes where it
		// stopped.
		if (mStopEffKey)
		{
			return;
		}

		if (mEffectTimeDic.Count <= 0)
		{
			return;
		}

		for (int i = 0; i < mKeyList.Count; ++i )
		{
			int key = mKeyList[i];
			mEffectTimeDic[key] = mEffectTimeDic[key] - _delta;
			
			if (mEffectTimeDic[key] < 0)
			{
		        mKeyList.RemoveAt(i);
		        RemoveEff(key);
		        mEffectTimeDic.Remove(key);
		
				// Removing at i shifts the later keys down, so i steps back. For example, with
				// keys [5,7] where 5 expires, key 7 moves to index 0 and is still reduced in this
				// pass.
				i--;
				if (mEffectTimeDic.Count == 0)
				{
					mUpdateKey = false;

					if (AnimKeyFrameEventHandler.isInEditor)
					{
						mUpdateEffTimeHandler = null;
					}
					else
					{
                        MainLoopScript.DelUpdateHandler(new MainLoopScript.UpdateHandler(UpdateEff));
                    }
				}
			}
		}
	}

    public void StopEff()
    {
        mStopEffKey = true;
    }

    public void ContinueEff()
    {
        mStopEffKey = false;
    }
	
	public void RemoveEff(int _id)
	{
		if (AnimKeyFrameEventHandler.isInEditor)
		{
			return;
		}
		else
		{
			EffectTools.Instance.Delete(_id);
		}
	}
}
