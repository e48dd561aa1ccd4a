/*
 * Animates fillAmount toward TargetFilled at moveSpeed units per second and reports every change
 * through FillAmountUpdateCallBack. Setting a target picks the direction and takes one step at
 * once. OnUpdate then steps each frame until the target is reached. Example: going from 0.2 to 0.5
 * at 0.02 takes about 15 seconds.
 */
using UnityEngine;

public class UIFilledSprite_MoveProgress : UIFilledSprite
{
    public float moveSpeed = 0.02f;
    private float realMoveSpeed = 0f;
    /// <summary>
    /// Starts true with target 0 and speed 0, so a step taken before any target is set turns any
    /// non-negative fill into 0.
    /// </summary>
    private bool isMoveing = true;
    private float targetPro = 0;
    public float TargetFilled
    {
        get
        {
            return targetPro;
        }
        set
        {
            targetPro = value;
            // A target of 0 snaps the fill to 0 at once instead of animating.
            if (targetPro == 0)
            {
                fillAmount = 0;
                isMoveing = false;
                if (FillAmountUpdateCallBack != null)
                {
                    FillAmountUpdateCallBack(fillAmount);
                }
            }
            else if (targetPro == fillAmount)
            {
                isMoveing = false;
            }
            else
            {
                isMoveing = true;
                if (fillAmount < targetPro)
                {
                    realMoveSpeed = moveSpeed;
                }
                else if (fillAmount > targetPro)
                {
                    realMoveSpeed = -moveSpeed;
                }
                MoveToTargetPro();
            }
        }
    }

    public override bool OnUpdate()
    {
        MoveToTargetPro();
        return base.OnUpdate();
    }


    void MoveToTargetPro()
    {
        if (isMoveing)
        {
            fillAmount += realMoveSpeed * Time.deltaTime;
            // A step that overshoots is clamped to the target and movement stops.
            if ((realMoveSpeed >= 0 && fillAmount >= targetPro) || (realMoveSpeed < 0 && fillAmount <= targetPro))
            {
                fillAmount = targetPro;
                isMoveing = false;
            }
            if (FillAmountUpdateCallBack != null)
            {
                FillAmountUpdateCallBack(fillAmount);
            }
        }
    }

    public System.Action<float> FillAmountUpdateCallBack;

}
