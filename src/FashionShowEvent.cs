/*
 * Dispatches one frame note from a fashion show timeline to the matching effect: picking a camera
 * trail, broadcasting show events through EventMgr, playing a scene effect, changing a show
 * script's default actions, playing a dance action, or rotating a container. FireEvent reads the
 * note's mFashionShowSign type and handles it in a single switch, and many cases only log when
 * mShowTipKey is set. Rotation is the one path that keeps state: StartRotation stores the start,
 * target and timing in fields and registers this object with AnnounceManager, and updateRotation
 * then advances the blend by elapsed time until the duration passes and it unregisters.
 * mShowScript must be assigned before FireEvent, since several cases call it without a null check.
 */
using System;
using UnityEngine;

public class FashionShowEvent 
{
	/// <summary>
	/// Start and end orientations of the current rotation, set together by StartRotation and read
	/// by updateRotation.
	/// </summary>
	private Quaternion mSrcQuaternion;
	private Quaternion mTargetQuaternion;
	/// <summary>
	/// Container and player being rotated. A new StartRotation overwrites both, so each instance
	/// drives only one rotation at a time.
	/// </summary>
	private GameObject mContainer;
	private DancePlayer mDancePlayer;
	public ShowScript mShowScript;
	/// <summary>
	/// Elapsed and total seconds of the rotation; their ratio is the blend factor in
	/// updateRotation.
	/// </summary>
	private float mCurrRotationTime;
	private float mRotationTime;

    //global camera
    public static bool SM_GlobalCameraKey = false;

    //show info key
    private bool mShowTipKey = false;

	public void FireEvent(FrameNoteData _frameNodeData)
	{
        FashionShowEventDataClass data;

        FashionShowType fashionType = _frameNodeData.mFashionShowSign.mType;


        // The loop body runs once. A break inside a case leaves only the switch, and the trailing
        // break then leaves the loop.
        while(true)
        {
            switch (fashionType)
            {
                case FashionShowType.CAMERA:
                    {
                        if (mShowTipKey && mShowScript.IsMainLine())
                        {
                            NGUIDebug.Log(mShowScript.name + ":FashionShowType.CAMERA");
                        }
                        
                        // The per-note camera is skipped if the global camera is active, if the
                        // sign is tagged, or if it lists no camera ids.
                        if (SM_GlobalCameraKey)
                        {
                            break;
                        }

                        if (_frameNodeData.mFashionShowSign.mTagKey)
                        {
                            break;
                        }

                        if (_frameNodeData.mFashionShowSign.mCamereIdList.Length <= 0)
                        {
						    break;
                        }

                        // The integer Range overload excludes its upper bound, so any index from 0
                        // to Length-1 can be chosen. With three ids, for example, the result is 0,
                        // 1 or 2.
                        int cameraId = _frameNodeData.mFashionShowSign.mCamereIdList[UnityEngine.Random.RandomRange(0,_frameNodeData.mFashionShowSign.mCamereIdList.Length)];
                       
                        float cameraTime = _frameNodeData.mFashionShowSign.mTime;
                        Vector3 OffsetPos = _frameNodeData.mFashionShowSign.mOffsetPosition;
                        ObtainCamera(cameraId, cameraTime, OffsetPos);
                       
                    }
                    break;
                case FashionShowType.GLOBALCAMERA:
                    {
                        if (mShowTipKey && mShowScript.IsMainLine())
                        {
                            NGUIDebug.Log(mShowScript.name + ":FashionShowType.GLOBALCAMERA");
                        }
					    // Only the main-line show script raises the global camera event, so
					    // several scripts reading the same note start it just once.
					    if(mShowScript.IsMainLine())
	                    {
						    int globalCameraId = _frameNodeData.mFashionShowSign.mGlobalCameraId;
							EventMgr.Instance.FireEvent(EEventType.FashionShowGlobalCamera, globalCameraId);
	                    }
                        
                    }
                    break;
                case FashionShowType.PLAYSCENEEFFECT:
                    {
                        if(mShowTipKey)
						{
							NGUIDebug.Log(mShowScript.name + ":FashionShowType.PLAYSCENEEFFECT");	
						}
                        int effectId = _frameNodeData.mFashionShowSign.mEffectId;
						float effectTime = _frameNodeData.mFashionShowSign.mTime;

						Transform effectTransform = _frameNodeData.mFashionShowSign.gameObject.transform;

                        // The effect is built around the sign's own transform and lasts the sign's
                        // mTime. AutoPlayAndDel plays the effect and removes it afterwards.
                        EffLoadParam param = new EffLoadParam(effectTime, false, effectTransform, Vector3.one, Vector3.zero, false, null, true, null);

                        int EffId = EffectTools.Instance.AutoPlayAndDel(effectId, param);
						// Listeners are told that a scene effect started. The payload is null, so
						// they cannot tell which effect it was.
						EventMgr.Instance.FireEvent(EEventType.FashionShowPlaySceneEffect, null);
                    }
                    break;
                case FashionShowType.ChangeDefaultParameter:
                    
                    if (mShowTipKey)
                    {
                        NGUIDebug.Log(mShowScript.name + ":FashionShowType.ChangeDefaultParameter");
                    }

                    // A value of -1 means "keep the current value", so a note can change the idle
                    // action alone and leave the walk action as it is.
                    if (_frameNodeData.mFashionShowSign.mDefaultIdleAction != -1)
                    {
                        mShowScript.mDefaultIdleAction = _frameNodeData.mFashionShowSign.mDefaultIdleAction;
                    }

                    if (_frameNodeData.mFashionShowSign.mDefaultWalkAction != -1)
                    {
                        mShowScript.mDefaultWalkAction = _frameNodeData.mFashionShowSign.mDefaultWalkAction;
                    }

                    if (_frameNodeData.mFashionShowSign.mUseDefaultActionKey != -1)
                    {
                        // Only 1 turns the flag on. Any other value except -1, such as 0 or 2,
                        // turns it off.
                        if (_frameNodeData.mFashionShowSign.mUseDefaultActionKey == 1)
                        {
                            mShowScript.mUseDefaultActionKey = true;
                        }
                        else 
                        {
                            mShowScript.mUseDefaultActionKey = false;
                        }
                    }
					break;
				case FashionShowType.GotoNextPoint:
                    if (mShowTipKey)
                    {
                        NGUIDebug.Log(mShowScript.name + ":FashionShowType.GotoNextPoint");
                    }
					break;
				case FashionShowType.DispatchEvent:
                    if (mShowTipKey)
                    {
                        NGUIDebug.Log(mShowScript.name + ":FashionShowType.DispatchEvent:" + _frameNodeData.mFashionShowSign.mEventType.ToString());
                    }
					// A fresh payload is built for each note. mId is filled from a different sign
					// field depending on the event type, and None or unknown types leave it at its
					// default.
					data = new FashionShowEventDataClass();
					data.mType = _frameNodeData.mFashionShowSign.mEventType;
					switch (data.mType)
					{
						case EFashionShowEventType.None:
							break;
						case EFashionShowEventType.PlayStory:
							data.mId = _frameNodeData.mFashionShowSign.mStoryId;
							break;
						case EFashionShowEventType.CreateItem:
							data.mId = _frameNodeData.mFashionShowSign.mItemId;
							break;
						case EFashionShowEventType.DeleteItem:
							data.mId = _frameNodeData.mFashionShowSign.mItemId;
							break;
						case EFashionShowEventType.GotoKeyFrame:
							// For GotoKeyFrame, the id carries the sign's line number rather than
							// an item or story id.
							data.mId = _frameNodeData.mFashionShowSign.mLineNumber;
							break;
						default:
							break;
					}
					EventMgr.Instance.FireEvent(EEventType.FashionShowEvent, data);
					break;
				case FashionShowType.STOPGLOBALCAMERA:
                    if (mShowTipKey && mShowScript.IsMainLine())
                    {
                        NGUIDebug.Log(mShowScript.name + ":FashionShowType.STOPGLOBALCAMERA");
                    }
					// As with GLOBALCAMERA, only the main line stops the global camera.
					if(mShowScript.IsMainLine())
					{
						EventMgr.Instance.FireEvent(EEventType.FashionShowStopGlobalCamera, null);
					}
					break;
				case FashionShowType.CHANGEAVATAR:
                    if (mShowTipKey)
                    {
                        if (mShowScript.IsMainLine())
                        {
                            NGUIDebug.Log(mShowScript.name + ":FashionShowType.CHANGEAVATAR");
                        }
                    }
					break;
				case FashionShowType.HANDUP:
                    if (mShowTipKey)
                    {
                        if (mShowScript.IsMainLine())
                        {
                            NGUIDebug.Log(mShowScript.name + ":FashionShowType.HANDUP");
                        }
                    }
					break;
				case FashionShowType.NONE:
					if(mShowTipKey)
                    {
                        if (mShowScript.IsMainLine())
                        {
                            NGUIDebug.Log(mShowScript.name + ":FashionShowType.NONE");
                        }
					}
					break;
				case FashionShowType.SHOW:
					if(mShowTipKey)
					{
						if (mShowScript.IsMainLine())
						{
							NGUIDebug.Log(mShowScript.name + ":FashionShowType.SHOW");
						}
					}
					break;
				case FashionShowType.ROTATION:
					if(mShowTipKey)
					{
						if(mShowScript.IsMainLine())
						{
							NGUIDebug.Log(mShowScript.name + ":FashionShowType.ROTATION");	
						}
					}
					StartRotation(_frameNodeData.mFashionShowSign.mContainer
                        , _frameNodeData.mFashionShowSign.mDancePlayer
						, _frameNodeData.mFashionShowSign.mRotation
						, _frameNodeData.mFashionShowSign.mRotationTime);
					break;
				case FashionShowType.PLAYACTION:
					if(mShowTipKey)
					{
						if(mShowScript.IsMainLine())
						{
							NGUIDebug.Log(mShowScript.name + ":FashionShowType.PLAYACTION");		
						}
					}

					// Tagged signs skip the action, matching the tag check in the CAMERA case. An
					// empty action list also plays nothing.
					if( _frameNodeData.mFashionShowSign.mTagKey == false )
					{
                        if (_frameNodeData.mFashionShowSign.mActionIdList.Length > 0)
                        {
                            int actionId = _frameNodeData.mFashionShowSign.mActionIdList[UnityEngine.Random.RandomRange(0, _frameNodeData.mFashionShowSign.mActionIdList.Length)];
                            PlayAction(_frameNodeData.mFashionShowSign.mDancePlayer, actionId);
                        }
					}
					break;
				case FashionShowType.INPUTDATA:
					if(mShowTipKey)
					{
						if(mShowScript.IsMainLine())
						{
                            // This case writes to the GM screen log, not to NGUIDebug like the
                            // others.
                            GMMgr.Instance.AddScreenLog(mShowScript.name + ":FashionShowType.INPUTDATA");
						}
					}
					break;
				case FashionShowType.SHOWTIME:
					if(mShowTipKey)
					{
						if (mShowScript.IsMainLine())
						{
							NGUIDebug.Log(mShowScript.name + ":FashionShowType.SHOWTIME");	
						}
					}
					break;
				case FashionShowType.FLASHLIGHT:
					if(mShowTipKey)
					{
						NGUIDebug.Log(mShowScript.name + ":FashionShowType.FLASHLIGHT");
					}
			        // Interval and total time are copied from the sign; the flash itself is left
			        // to whoever listens for FashionShowFlashLight.
			        FlashLightDataStruct flashLight = new FlashLightDataStruct();
					flashLight.mInterval = _frameNodeData.mFashionShowSign.mInterval;
					flashLight.mTotalTime = _frameNodeData.mFashionShowSign.mTime;
					EventMgr.Instance.FireEvent(EEventType.FashionShowFlashLight, flashLight);
					break;
				default:
					break;
            }
            break;
        }

	}

	private void PlayAction(DancePlayer _dancePlayer, int _actionId)
	{
		AnnounceManager.getInstance().PlayAction(_dancePlayer, _actionId);
	}

	private void StartRotation(GameObject _container, DancePlayer _dancePlayer, float _angle, float _time)
	{
		// A null container leaves any rotation already running untouched, and nothing is
		// registered.
		if(_container != null)
		{
			mContainer = _container;
			mDancePlayer = _dancePlayer;
			// The start is read from world rotation, the same space that updates write.
			mSrcQuaternion = _container.transform.rotation;
			// The target is an absolute yaw about world up, not an offset from the start. An angle
			// of 90 always ends facing the same world direction, whatever the start was.
			mTargetQuaternion = Quaternion.AngleAxis(_angle,new Vector3(0,1,0));
			mCurrRotationTime = 0;
			mRotationTime = _time;
			// Registering this object makes AnnounceManager call updateRotation. The handler is
			// removed again in updateRotation once the time runs out.
			AnnounceManager.getInstance().addUpdateHandler(this);
		}
	}

	/// <summary>
	/// Advances the rotation set up by StartRotation by _delta seconds.
	/// </summary>
	public void updateRotation(float _delta)
	{
		mCurrRotationTime += _delta;
		// The strict comparison means that reaching exactly mRotationTime still blends with
		// percent 1. Only overshooting snaps to the exact target and unregisters.
		if(mCurrRotationTime > mRotationTime)
		{
			if(mContainer != null)
			{
				mContainer.transform.rotation = mTargetQuaternion;
			}
			AnnounceManager.getInstance().removeUpdateHandler(this);
		}
		else
		{
			// Example: with mRotationTime 2 and an elapsed 0.5, percent is 0.25, so the container
			// sits a quarter of the way from start to target.
			float percent = mCurrRotationTime / mRotationTime;
			if(mContainer != null)
			{
				mContainer.transform.rotation = Quaternion.Lerp(mSrcQuaternion, mTargetQuaternion, percent);
			}
		}
		
		if(mDancePlayer != null)
		{
			// The dancer copies the container's world rotation every step, so both turn together
			// and finish facing the same way.
			mDancePlayer.transform.rotation = mContainer.transform.rotation;
		}
	}

	//获取摄像机
	public void ObtainCamera(int _cameraId, float _cameraTime, Vector3 _offsetPos)
	{
		// Nothing happens without a show script, and a show script with no dance player only logs.
		if(mShowScript != null)
		{
			if(mShowScript.DancePlayer == null)
			{
				Debug.Log("目标为空???");
				return;
			}

			if(mShowScript.DancePlayer != null)
			{
				// Seconds are converted to whole milliseconds by truncation. For example, 1.5
				// becomes 1500, and 0.0019 becomes 1.
				CameraTrailLogicMain.Instance.PlayTrail(_cameraId, ((int)(_cameraTime*1000f)), mShowScript.DancePlayer.gameObject, _offsetPos);
			}
			
		}
	}
}
