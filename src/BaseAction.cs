/*
 * Base for timed movie actions. Play resets mCurTime and loads fields through ReadField, and
 * Update measures elapsed time against the movie clock.
 */
using UnityEngine;

public abstract class BaseAction
{
	public GameObject targetObj;
	public float mCurTime;
	public float lastRunTimeInFullMovie;
	protected float delTime;

    public virtual bool Play(ActionData data)
    {
		mCurTime = 0;
        ReadField(data);
        return false;
    }

    protected virtual void ReadField(ActionData data)
    {
        targetObj = data.target;
        lastRunTimeInFullMovie = data.actionStartTime;
    }

    public virtual bool Update(float moviePassTime)
    {
        // For example, if the last run was at 10.0 and moviePassTime is 10.25, delTime is 0.25 and
        // mCurTime grows by 0.25. The first Update measures from data.actionStartTime.
        delTime = moviePassTime - lastRunTimeInFullMovie;
        lastRunTimeInFullMovie = moviePassTime;
        mCurTime += delTime;
        return true;
    }
	
	protected void PlayAction(GameObject targetPlayer, int _actionId)
	{
		if (targetPlayer == null) return;
		
		DancePlayer player = targetPlayer.GetComponent<DancePlayer>();
		
		if (player != null)
		{
			// The ID is mapped through the current wedding type before the animation plays.
			_actionId = DataLoader.GetInstance().GetWeddingVoiceId(WeddingDataType.ActionId, _actionId, WeddingData.GetInstance.weddingType);
			player.PlayAnimation(_actionId, 0, player.weddingAnimType, null);
		}
	}
}
