/*
 * Moves an effect along a curved path from its start position to a target transform and reports
 * arrival. SetTargetAndDir stores the target, callback and owning item, then InitData reads the
 * speed and curve settings from config. Update advances the position every frame until it is
 * within 0.02 of the target. It then deactivates the object and fires the callback after a
 * configured delay.
 */
using System;
using UnityEngine;

public class SkillPowerMoveToTarget : MonoBehaviour
{
    /// <summary>
    /// 旋转速度（小于1的正数）
    /// </summary>
    private float rotateSpeed = 0;
    /// <summary>
    /// 飞行速度，单位米每秒
    /// </summary>
    private float moveSpeed = 0;
    /// <summary>
    /// 回收时间，
    /// </summary>
    private float disableTime = 0;

    /// <summary>
    /// 起点位置
    /// </summary>
    private Vector3 from;
    /// <summary>
    /// 终点位置
    /// </summary>
    [HideInInspector]
    public Transform target;
    private float speed;
    public Vector3 moveDir;
    private float time;


    private SkillPowerEffectItem item;
    public Action<SkillPowerEffectItem> ArriveEndPoint;

    /// <summary>
    /// 左边或右边
    /// </summary>
    public MoveDir GetThisObjPos()
    {
         // Compares the object's screen x under the UI camera with half the screen width; a
         // position exactly at the middle counts as Right.
         if(GlobalScriptInstanceMgr.Instance._UI2DCamera.WorldToScreenPoint(this.transform.position).x < Screen.width / 2)
        {
            return MoveDir.Left;
        }
        else
        {
            return MoveDir.Right;
        }
    }

    public void SetTargetAndDir(Transform target, Action<SkillPowerEffectItem> ArriveEndPoint,SkillPowerEffectItem item)
    {
        this.target = target;
        this.item = item;
        this.ArriveEndPoint = ArriveEndPoint;
        // With no target the flight is skipped and the callback fires at once.
        if ((target == null) && (ArriveEndPoint != null))
        {
            ArriveEndPoint(item);
            return;
        }
        InitData();
    }

    private void InitData()
    {
        // Config gives the curve offset range in hundredths; a range of 20 to 40 yields an offset
        // between 0.2 and 0.4.
        rotateSpeed = UnityEngine.Random.Range(DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillEnergyPlusRadMin, DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillEnergyPlusRadMax) /100f;
        moveSpeed = DataLoader.GetInstance().GetNewBaseCfg().SkillCfg.SkillEnergyPlusSpeed;
        disableTime = DataLoader.GetInstance().GetDefaultIniFloat("Skill", "SkillEffectDisableTime", 0.5f);

        time = 0f;
        from = this.transform.position;
        // speed is the fraction of the path covered per second. With moveSpeed 4 and a distance of
        // 2 it is 2, so the flight takes 0.5 seconds.
        speed = moveSpeed / Vector3.Distance(from, target.position);
        

        MoveDir dir = GetThisObjPos();
        switch (dir)
        {
            case MoveDir.Left:
                moveDir = new Vector3(-rotateSpeed, 0, 0);
                break;
            case MoveDir.Right:
                moveDir = new Vector3(rotateSpeed, 0, 0);
                break;
        }

        ParticleSystem[] particles = this.GetComponentsInChildren<ParticleSystem>(true);
        foreach(ParticleSystem particle in particles)
        {
            if(particle != null)
            {
                // Clearing removes particles left over from a previous flight when the pooled
                // object is reused.
                particle.Clear(true);
            }
        }
    }

	void Update () 
	{  
        if (target == null)
	    {
	        return;
	    }
        
        Vector3 vHumanCenter = target.position;
            

        // The arc center is the midpoint, shifted along x away from the side the object started
        // on. Slerping both ends around this center bends the path. target is re-read every frame,
        // so a moving target stays the endpoint.
        Vector3 cen = (from + vHumanCenter) * 0.5f;
        cen -= moveDir;
        Vector3 Obj_from = from - cen;
        Vector3 Obj_to = vHumanCenter - cen;
        time += Time.deltaTime * speed;
        // Vector3.Slerp clamps time at 1, where the position equals the target, so the distance
        // check below is always reached.
        var _slerp = Vector3.Slerp(Obj_from, Obj_to, time);
        this.transform.position = _slerp;
        this.transform.position += cen;

        if (Vector3.Distance(this.transform.position, target.position) < 0.02f)
        {
            // Deactivating stops Update, so arrival is handled once; the callback comes from the
            // timer after disableTime.
            TimeMgr.Instance.register(1, disableTime, EndCallBack, false);
            this.gameObject.SetActive(false);
        }
	}

    private void EndCallBack(System.Object objParam)
    {
        if(ArriveEndPoint != null) 
        {
            ArriveEndPoint(item);
        }    
    }

    public enum MoveDir
    {
        Left,
        Right
    }
}
