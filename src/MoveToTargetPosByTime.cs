/*
 * Moves this object from a start transform to a target point over a set time along an arc.
 * StartMove places it at the start and records the distance. Each Update then steers toward the
 * target and moves it forward until the time runs out.
 */
using UnityEngine;

public class MoveToTargetPosByTime : MonoBehaviour
{
    Transform fromTran;
    Vector3 targetPos;
    float allTime;
    float curTime;
    float p_angle;
    float p_up;

    float distance;
    Transform cachTran;
    bool isRun;

    public void StartMove(Transform fromTran, Vector3 targetPos, float allTime, float p_angle = 42,float p_up = 45)
    {
        this.fromTran = fromTran;
        this.targetPos = targetPos;
        this.allTime = allTime;
        this.p_angle = p_angle;
        this.p_up = p_up;

        cachTran = this.transform;
        cachTran.position = fromTran.position;
        distance = Vector3.Distance(cachTran.position, targetPos);
        curTime = 0;
        isRun = true;
    }

    void Update()
    {
        if (!isRun)
        {
            return;
        }
        if (cachTran == null)
        {
            return;
        }
        curTime += Time.deltaTime;

        cachTran.LookAt(targetPos);

        // The pitch shrinks as time passes, so the arc starts steep and flattens. With the default
        // p_up of 45 at half time, the tilt is -22.5 degrees, within ±p_angle.
        float speedRate = Mathf.Min(1, 1 - (curTime / (allTime * 1)));

        float t_up = speedRate * p_up;
        cachTran.rotation *= Quaternion.Euler(Mathf.Clamp(-t_up, -p_angle, p_angle), 0, 0);

        // distance/allTime/(1/deltaTime) equals distance/allTime*deltaTime, a constant speed along
        // the tilted forward axis.
        cachTran.Translate(Vector3.forward * (distance / allTime / (1 / Time.deltaTime)));


        if (curTime > allTime)
        {
            isRun = false;
        }
    }
}
