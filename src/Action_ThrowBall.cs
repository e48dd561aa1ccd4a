/*
 * Runs a scripted ball throw for a wedding scene. Play reads the settings, preloads a jump and an
 * idle animation on the ball owner and another animation on every other player, takes the ball
 * from the bride's attached objects, and starts a chain of timed events. WaitForThrowBall records
 * the ball's hand bone and local pose, detaches the ball and flies it to the target.
 * JumpToTakeBall then schedules TakeBall, which reattaches the ball to the same-named bone on the
 * target, and Cheer, which starts the turning that Update runs. All delays are read in seconds and
 * passed to the event manager in milliseconds.
 */
using UnityEngine;

public class Action_ThrowBall : BaseAction
{
	private GameObject bride;
	private GameObject ball;
	private GameObject target;
	private float waitTimeForThrowBall = 0;
	private Vector3 offsetWithTarget = new Vector3(0,0,0);
	private float fromThrowWaitTimeForToJump = 0;
	private int jumpActionID;
	private float waitTimeForTakeBall = 0;
	private float waitTimeForIdle = 0;
	private int idleActionID;
	private int piapiaActionID;
	private int ballOwnerKey;
	private float ballMoveTime;
	private float angle;
	private float limitAngle;
	
	bool isStartRotate = false;
	private float rotateSpeed = 0;
	private float rotateTime = 0;

	private string leftHandBoneName;
	private Vector3 localPos;
	private Quaternion localRot;
	private Vector3 localScal;

	/// <summary>
	/// Returns false if player index 0 is missing, the bind info for ballOwnerKey is missing, or
	/// its avataID is 0; otherwise returns true. When no attached object is found, an empty
	/// GameObject takes the ball's place.
	/// </summary>
	public override bool Play(ActionData data)
	{
		base.Play(data);
		
		bride = MovieController.instance.GetTargetPlayerByIndex(0);
		if(bride == null)return false;
		target = WeddingData.GetInstance.GetBallOwner();
		
		LoadAction(target,jumpActionID);
		LoadAction(target,idleActionID);
		foreach (GameObject obj in MovieController.instance.allPlayer.Values)
		{
			if (obj == target)
			{
				continue;
			}
			LoadAction(obj,piapiaActionID);
		}
		
		BindItemInfo tempBindInfo = Action_BindingItemToBone.GetGameObjectByID(ballOwnerKey);
		if (tempBindInfo == null)
		{
			return false;
		}
		
		if (tempBindInfo.avataID == 0)
		{
			return false;
		}
		
		DancePlayer bridePlay = bride.GetComponent<DancePlayer>();
		if (bridePlay != null)
		{
			PlayerAspect playerAspect = bridePlay.GetAspectByAvatarId(tempBindInfo.avataID);
			if (playerAspect != null && playerAspect.AttachObjects != null && playerAspect.AttachObjects.Count > 0)
			{
				ball = playerAspect.AttachObjects[0].Obj;
				if (ball == null)
				{
					ball = new GameObject();
				}
			}
			else
			{
				ball = new GameObject();
			}
		}
		else
		{
			ball = new GameObject();
		}
		
		// Seconds become whole milliseconds, for example 1.25 becomes 1250; the int cast drops any
		// fraction smaller than a millisecond.
		EventMgr.Instance.PushTimeEvent(WaitForThrowBall, null, (int)(waitTimeForThrowBall * 1000f), false);
		
		return true;
	}

	private void LoadAction(GameObject obj,int actionID)
	{
		if (obj == null)return;
		DancePlayer player = obj.GetComponent<DancePlayer>();
		if (player == null)return;
		player.LoadPlayerAnim(actionID, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
	}

	protected override void ReadField(ActionData data)
	{
		waitTimeForThrowBall = data.waitTimeForThrowBall;
		offsetWithTarget = data.offsetWithTarget;
		fromThrowWaitTimeForToJump = data.throw_FromThrowWaitTimeForToJump;
		jumpActionID = data.jumpActionID;
		
		base.ReadField(data);
		
		waitTimeForTakeBall = data.waitTimeForTakeBall;
		waitTimeForIdle = data.waitTimeForIdle;
		idleActionID = data.idleActionID;
		piapiaActionID = data.piapiaActionID;
		ballOwnerKey = data.ballOwnerKey;
		ballMoveTime = data.throw_ballTime;
		angle = data.throw_angle;
		limitAngle = data.throw_limitAngle;
		
		rotateSpeed = data.rotateSpeed;
		rotateTime = data.rotationTime;
	}

	public void WaitForThrowBall(object obj)
	{
		if (ball == null)return;
		Transform ballTransform = ball.transform;
		
		// The bone name and local pose are saved so that TakeBall can put the ball in the bone of
		// the same name on the target, posed as it was in the bride's hand.
		leftHandBoneName = (ballTransform.parent != null) ? ballTransform.parent.name : null;
		localPos = ballTransform.localPosition;
		localRot = ballTransform.localRotation;
		localScal = ballTransform.localScale;
		
		// Once the parent is cleared, the ball no longer follows the bride's hand while it flies.
		ballTransform.parent = null;
		
		MoveToTargetPosByTime moveBall = ball.AddComponent<MoveToTargetPosByTime>();
		if (target == null)
		{
			target = WeddingData.GetInstance.GetEmcee();
		}
		// For example, a target at (2,0,5) with an offset of (0,1,0) gives an end point of
		// (2,1,5). If there is no target and no emcee, the ball ends where it already is.
		Vector3 worldEndPos = (target != null) ? target.transform.position + offsetWithTarget : ballTransform.position;
		moveBall.StartMove(ballTransform, worldEndPos, ballMoveTime, limitAngle, angle);
		
		EventMgr.Instance.PushTimeEvent(JumpToTakeBall, null, (int)(fromThrowWaitTimeForToJump * 1000f), false);
	}

	private void JumpToTakeBall(object obj)
	{
		PlayAction(target, jumpActionID);
		// Both delays count from the jump, so TakeBall and Cheer are timed independently of each
		// other.
		EventMgr.Instance.PushTimeEvent(TakeBall, null, (int)(waitTimeForTakeBall * 1000f), false);
		EventMgr.Instance.PushTimeEvent(Cheer, null, (int)(waitTimeForIdle * 1000f), false);
	}

	private void TakeBall(object obj)
	{
		if (ball == null || target == null)return;
		MoveToTargetPosByTime moveBall = ball.GetComponent<MoveToTargetPosByTime>();
		
		// If no bone name was saved, or the target has no bone with that name, the method returns
		// early: the ball stays unparented and keeps its mover component.
		Transform leftHand = (leftHandBoneName != null) ? GlobalFunction.FindChild(leftHandBoneName, target.transform) : null;
		if (leftHand == null)return;

		UnityEngine.Object.Destroy(moveBall);
		moveBall = null;
		
		ball.transform.parent = leftHand;
		ball.transform.localPosition = localPos;
		ball.transform.localRotation = localRot;
		ball.transform.localScale = localScal;
	}

	private void Cheer(object obj)
	{
		PlayAction(target, idleActionID);
		foreach (GameObject playerObj in MovieController.instance.allPlayer.Values)
		{
			if (playerObj == target)
			{
				continue;
			}
			if (playerObj != null)
			{ 
				PlayAction(playerObj,piapiaActionID);
				// Rotation only starts if at least one non-null player other than the target
				// exists. Resetting mCurTime makes rotateTime count from the cheer.
				isStartRotate = true;
				mCurTime = 0;
			}
		}
	}

	/// <summary>
	/// Returns false until Cheer starts the rotation. If the target is null, player index 3 becomes
	/// the target and the method returns true. Otherwise every other player turns toward the
	/// direction from the target to itself, and the method returns true once mCurTime passes
	/// rotateTime.
	/// </summary>
	public override bool Update(float moviePassTime)
	{
		base.Update(moviePassTime);
		if (!isStartRotate)
		{
			return false;
		}
		if (target == null)
		{
			target = MovieController.instance.GetTargetPlayerByIndex(3);
			return true;
		}

		foreach (GameObject obj in MovieController.instance.allPlayer.Values)
		{
			if (obj == target)
			{
				continue;
			}
			
			// The Lerp factor is rotateSpeed*delTime. With a speed of 5 and a step of 0.02 the
			// factor is 0.1, so each update covers 10% of the remaining turn. Quaternion.Lerp
			// clamps factors above 1.
			obj.transform.rotation = Quaternion.Lerp(obj.transform.rotation, Quaternion.LookRotation(obj.transform.position - target.transform.position) , rotateSpeed*delTime);
		}
		
		if (mCurTime > rotateTime)
		{
			return true;
		}
		
		return false;
	}
}
